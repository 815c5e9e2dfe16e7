// Stand-in for the YandexTranslate client library (YandexTranslate.YandexTranslator), which is not served.
// The online translation service cannot be reached from here, so this stand-in translates nothing:
// translate() returns the text it is given, unchanged, whatever the key and languages.
namespace YandexTranslate
{
    public class YandexTranslator
    {
        /// <summary>Returns <paramref name="text"/> unchanged: no translation service is called.</summary>
        public string translate(string text, string key, string from, string to)
        {
            return text;
        }
    }
}
