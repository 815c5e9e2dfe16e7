using System.Configuration;

namespace Transport_System.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono writes to user.config only the values set during this run and leaves the others
        /// empty, so every loaded value is set again before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues) value.PropertyValue = value.PropertyValue;
            base.Save();
        }
    }
}
