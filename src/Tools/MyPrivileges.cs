/*
 * Integer privilege codes grouped by hundreds, with one nested class per group: 1xx File, 2xx
 * View, 3xx Company, 4xx Vehicle, 5xx Transfer, 6xx Reports. They take the same integer form that
 * MyClasses.User.GET_PRIVILEGES returns. The fields are public static but neither const nor
 * readonly, so any code can reassign them at run time.
 */
namespace Transport_System.Tools
{
    public class MyPrivileges
    {
        public class File100
        {
            public static int Backup = 101;
            public static int Restore = 102;
        }

        public class View200
        {
            public static int Alerts = 201;
        }

        public class Company300
        {
            public static int Info = 301;
            public static int Users = 302;
            public static int OtherTables = 303;
            public static int Currencies = 304;
            public static int Companies = 305;
            public static int Points = 306;
            public static int InsuranceCompany = 307;
        }

        /// <summary>
        /// Codes run from 401 to 416 and then 418 and 419; 417 is not assigned. DeleteVehicles
        /// (415) and Delete (419) are separate codes, as are UpdateVehicles (414) and Edit (418).
        /// </summary>
        public class Vehicle400
        {
            public static int Driver = 401;
            public static int Make = 402;
            public static int Model = 403;
            public static int Accident = 404;
            public static int FinancialInfo = 405;
            public static int Insurance = 406;
            public static int Maintenance = 407;
            public static int Penalty = 408;
            public static int VehicleDocs = 409;
            public static int PayMechanic = 410;
            public static int ImportVehicles = 411;
            public static int ViewVehicles = 412;
            public static int AddVehicles = 413;
            public static int UpdateVehicles = 414;
            public static int DeleteVehicles = 415;
            public static int FinancialInfoList = 416;
            public static int Edit = 418;
            public static int Delete = 419;
        }

        public class Transfer500
        {
            public static int View = 501;
            public static int Add = 502;
            public static int Edit = 503;
            public static int Delete = 504;
        }

        public class Reports600
        {
            public static int AllReports = 601;
        }
    }
}
