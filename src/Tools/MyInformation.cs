/*
 * Holds static state shared across the application: the signed-in user, privileges, currencies and
 * info, plus shared message and mail helpers and the registration flag that MyTools checks.
 */
using CodeTecLib;
using System.Collections.Generic;
using System.Windows.Forms;
using Transport_System.Data;

namespace Transport_System.Tools
{
    public class MyInformation
    {
        public static string LcCurrencyName= null;
        public static info Info;
        public static List<privileges> Privileges;
        public static user_login User;
        public static List<currencies> Currencies;
        public static readonly string FireBasePath = "https://transport-data.example/";
        public static readonly string FireBaseSecret = "YOUR_FIREBASE_SECRET";
        public static readonly CodeTecMessage Msg = new CodeTecMessage(Application.ProductName);
        public static CodeTecMail CodeTecMail = new CodeTecMail();
        /// <summary>
        /// Starts false, so record limits apply until it is set.
        /// </summary>
        public static bool IsRegistered = false; }
}
