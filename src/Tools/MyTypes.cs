/*
 * Groups the enums for privilege areas numbered by hundreds, record states and kinds of other
 * entries.
 */
namespace Transport_System.Tools
{
    public class MyTypes
    {
        public enum TypePrivilege
        {
            File100 = 100,
            View200 = 200,
            Company300 = 300,
            Vehicle400 = 400,
            Transfer500 = 500,
            Reports600 = 600,
        }

        /// <summary>
        /// Update and Select take 2 and 3 by implicit increment.
        /// </summary>
        public enum State { Insert = 1, Update, Select }

        public enum TypeOthers
        {
            Vehicle = 1,
            Fuel,
            Policy,
            Document
        }
    }
}
