/*
 * Groups small nested helper types. These are a plain record of licence and contact fields, and
 * classes that hold table and column names for several database tables as static strings. There is
 * also a fixed list of the four "other" categories with localized names, and a loader that reads
 * the current user's privilege codes from user_login through the MyEntities context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Transport_System.Data;
using Transport_System.Properties;

namespace Transport_System.Tools
{
    public class MyClasses
    {
        /// <summary>
        /// Plain property holder with no logic. It keeps serial and activation keys beside contact
        /// details, an active flag and a last-used time.
        /// </summary>
        public class ClsFireBaseSharp
        {
            public string ActivationKey { get; set; }
            public int Active { get; set; }
            public string Address { get; set; }
            public string Company { get; set; }
            public string Email { get; set; }
            public string Fax { get; set; }
            public string Mobile { get; set; }
            public string Notes { get; set; }
            public string Phone { get; set; }
            public string SerialKey { get; set; }
            public DateTime LastUsed { get; set; }
        }

        /// <summary>
        /// Driver, Make, Model, Others and PointsInfo follow the same pattern: Id is the key
        /// column, Name the display column and TblName the table. Several tables use the same
        /// column text "name".
        /// </summary>
        public class Company
        {
            public static readonly string Id = "company_id";
            public static readonly string Name = "name";
            public static readonly string TblName = "companies";
        }

        public class Driver
        {
            public static readonly string Id = "driver_id";
            public static readonly string Name = "driver_name";
            public static readonly string TblName = "drivers";
        }

        public class Make
        {
            public static readonly string Id = "make_id";
            public static readonly string Name = "make_name";
            public static readonly string TblName = "vehicle_make";
        }

        public class Model
        {
            public static readonly string Id = "model_id";
            public static readonly string Name = "model_name";
            public static readonly string TblName = "vehicle_model";
        }

        /// <summary>
        /// Not the same type as Tools.MyTypes, whose TypeOthers enum supplies the integer codes
        /// stored in Type.
        /// </summary>
        public class MyTypes
        {
            public string Name { get; set; }
            public int Type { get; set; }

            /// <summary>
            /// Builds a new list on each call, with four entries in the fixed order Fuel, Vehicle,
            /// Policy, Document. Name comes from the resource strings, so it follows the current UI
            /// culture, and Type is the enum value cast to int.
            /// </summary>
            public static List<MyTypes> GetTypes()
            {
                return new List<MyTypes>
                {
                    new MyTypes { Name = Resources.typeOfFuel, Type = (int)Tools.MyTypes.TypeOthers.Fuel },
                    new MyTypes { Name = Resources.typeOfVehicle, Type = (int)Tools.MyTypes.TypeOthers.Vehicle },
                    new MyTypes { Name = Resources.typeOfPolicy, Type = (int)Tools.MyTypes.TypeOthers.Policy },
                    new MyTypes { Name = Resources.typeOfDocuments, Type = (int)Tools.MyTypes.TypeOthers.Document }
                };
            }
        }

        public class Others
        {
            public static readonly string Id = "oid";
            public static readonly string Name = "name";
            public static readonly string TblName = "others";
        }

        public class PointsInfo
        {
            public static readonly string Id = "point_id";
            public static readonly string Name = "name";
            public static readonly string TblName = "points_info";
        }

        /// <summary>
        /// Unlike the other table classes, the display column here is Username rather than Name.
        /// </summary>
        public class User
        {
            public static readonly string Id = "id";
            public static readonly string TblName = "user_login";
            public static readonly string Username = "username";

            /// <summary>
            /// Reads the privileges column of the logged-in user's row (MyInformation.User.id) and
            /// splits it on commas, so "101,102,301" gives [101, 102, 301], the integer form of the
            /// MyPrivileges codes. Several cases show and log the error and return an empty list:
            /// no matching row (First throws), an empty column ("" splits into one empty entry that
            /// int.Parse rejects), or any non-numeric entry.
            /// </summary>
            public static List<int> GET_PRIVILEGES()
            {
                try
                {
                    using var db = new MyEntities();
                    var login = db.user_login.Where(l => l.id == MyInformation.User.id).First();
                    var privileges = login.privileges.Split(',').Select(int.Parse).ToList();
                    return privileges;
                }
                catch (Exception ex) { MyInformation.Msg.ShowErrorMessageWithLog(ex, true); return new List<int>(); }
            }
        }

        /// <summary>
        /// Only the id column and table name are kept here; there is no display column.
        /// </summary>
        public class Vehicle
        {
            public static readonly string Id = "vehicle_id";
            public static readonly string TblName = "vehicles";
        }
    }
}
