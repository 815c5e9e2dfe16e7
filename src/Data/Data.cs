/*
 * Describes a vehicle fleet as Entity Framework classes: vehicles with their make, model, company
 * and point, plus the accidents, documents, insurance, maintenance, mechanic, penalty, finance and
 * transfer records that hang off a vehicle. MyEntities is the DbContext that exposes one DbSet per
 * class, and code reads and writes all these records through it. Rows are linked by nullable
 * integer id columns, and virtual navigation properties let Entity Framework resolve those ids
 * into objects. The view_ classes have no navigation properties and carry related names as plain
 * text columns.
 */
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class accident
    {
        /// <summary>
        /// Links to one vehicle and one driver through the nullable vehicle_id and driver_id. When
        /// either id is null, the matching navigation property below is null as well.
        /// </summary>
        public int accident_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string accident_number { get; set; }
        public string claim_number { get; set; }
        public Nullable<System.DateTime> settlement_date { get; set; }
        /// <summary>
        /// The settlement amount is stored as text. Any total or comparison must parse it first and
        /// must handle text that does not parse as a number.
        /// </summary>
        public string settlement_value { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public Nullable<int> driver_id { get; set; }
        /// <summary>
        /// Because pending is a nullable int rather than a bool, null, 0 and any other value are
        /// distinct states. A filter such as pending == 1 silently leaves out rows where it is
        /// null.
        /// </summary>
        public Nullable<int> pending { get; set; }
    
        /// <summary>
        /// These properties are virtual, so Entity Framework can load the related vehicle or driver
        /// lazily on first access. That only works while the MyEntities instance that loaded this
        /// object is still alive; after the context is disposed, the access throws.
        /// </summary>
        public virtual vehicles vehicles { get; set; }
        public virtual drivers drivers { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class companies
    {
        /// <summary>
        /// Starts every collection empty, so a new company can have drivers, points or vehicles
        /// added before it is saved without a null check. For companies loaded through MyEntities,
        /// Entity Framework fills these collections itself.
        /// </summary>
        public companies()
        {
            this.drivers = new HashSet<drivers>();
            this.points_info = new HashSet<points_info>();
            this.vehicles = new HashSet<vehicles>();
            this.vehicles_transfer = new HashSet<vehicles_transfer>();
            // vehicles_transfer and vehicles_transfer1 hold the same type but belong to two
            // separate relationships. They pair with companies and companies1 on
            // vehicles_transfer, which carries both from_com_id and to_com_id. Which collection
            // follows which id is set by the model mapping, so check it before treating either one
            // as "from" or "to".
            this.vehicles_transfer1 = new HashSet<vehicles_transfer>();
        }
    
        public int company_id { get; set; }
        public string name { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
    
        public virtual ICollection<drivers> drivers { get; set; }
        public virtual ICollection<points_info> points_info { get; set; }
        public virtual ICollection<vehicles> vehicles { get; set; }
        public virtual ICollection<vehicles_transfer> vehicles_transfer { get; set; }
        public virtual ICollection<vehicles_transfer> vehicles_transfer1 { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class currencies
    {
        /// <summary>
        /// rate is a non-nullable double, so a row saved without setting it stores 0.0. Code that
        /// multiplies or divides by rate will then produce zero or divide by zero.
        /// </summary>
        public int id { get; set; }
        public string name { get; set; }
        public double rate { get; set; }
        public string user { get; set; }
        public Nullable<System.DateTime> updated_at { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class docs_vehicle
    {
        /// <summary>
        /// Ties a document to a vehicle and to a row of others. Apart from vehicle_id, the only key
        /// column here is type_of_document_id.
        /// </summary>
        public int doc_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public Nullable<int> type_of_document_id { get; set; }
        public Nullable<System.DateTime> finished_date { get; set; }
        public Nullable<System.DateTime> signal_date { get; set; }
        /// <summary>
        /// The image bytes sit in the same row. Loading docs_vehicle entities therefore brings
        /// every file into memory, and a query that only needs dates should project those columns
        /// instead.
        /// </summary>
        public byte[] image { get; set; }
        /// <summary>
        /// active is a nullable int, so null has to be handled separately from 0 when listing
        /// documents.
        /// </summary>
        public Nullable<int> active { get; set; }
    
        public virtual vehicles vehicles { get; set; }
        public virtual others others { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class drivers
    {
        /// <summary>
        /// Creates empty accident and penalties collections, so records can be attached to a new
        /// driver before it is saved.
        /// </summary>
        public drivers()
        {
            this.accident = new HashSet<accident>();
            this.penalties = new HashSet<penalties>();
        }
    
        public int driver_id { get; set; }
        public string driver_name { get; set; }
        public string driver_phone { get; set; }
        /// <summary>
        /// company_id is nullable, so a driver can exist with no company; in that case the
        /// companies navigation property is null.
        /// </summary>
        public Nullable<int> company_id { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// license is a nullable int while expiry_date is a string. Comparing expiry against today
        /// requires parsing the text, and code has to decide what to do when it is empty or badly
        /// formatted.
        /// </summary>
        public Nullable<int> license { get; set; }
        public string expiry_date { get; set; }
    
        public virtual ICollection<accident> accident { get; set; }
        public virtual companies companies { get; set; }
        public virtual ICollection<penalties> penalties { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class financial_info_of_vehicles
    {
        /// <summary>
        /// Unlike most foreign keys in this model, vehicle_id is a plain int. Each finance row must
        /// name a vehicle, and an unset value saves as 0.
        /// </summary>
        public int finance_id { get; set; }
        public int vehicle_id { get; set; }
        public Nullable<double> value_of_vehicle { get; set; }
        public string standard_duration_of_vehicle { get; set; }
        /// <summary>
        /// Rate, depreciation value, vehicle value and market price are stored independently.
        /// Nothing in this class recalculates one from the others, so code that changes one must
        /// update the rest itself.
        /// </summary>
        public Nullable<double> standard_depreciation_rate { get; set; }
        public Nullable<double> standard_depreciation_value { get; set; }
        public Nullable<double> present_market_price { get; set; }
        public Nullable<System.DateTime> date_of_entrance { get; set; }
        public string standard_uses_time { get; set; }
        public Nullable<System.DateTime> finished_date { get; set; }
        /// <summary>
        /// The remaining duration and the monthly standard and actual figures are text. Arithmetic
        /// on them needs parsing, in the same way as standard_duration_of_vehicle and
        /// standard_uses_time.
        /// </summary>
        public string rest_of_the_durations { get; set; }
        public string standard_financial_benefites_per_month { get; set; }
        public string actual_financial_benefites_per_month { get; set; }
    
        public virtual vehicles vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class info
    {
        /// <summary>
        /// Has no navigation properties and is not linked to any other entity here. Code reads it
        /// by querying MyEntities.info directly.
        /// </summary>
        public int id { get; set; }
        public string store_name { get; set; }
        public string location { get; set; }
        public string mobile { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        public string fax { get; set; }
        public string activation_key { get; set; }
        /// <summary>
        /// The logo is held as raw bytes in the row, so it is loaded with every info query.
        /// </summary>
        public byte[] logo { get; set; }
        public string activation_encrypted { get; set; }
        /// <summary>
        /// This mechanic_paid column is separate from mechanic.mechanic_paid; nothing in these
        /// classes keeps the two in step.
        /// </summary>
        public Nullable<int> mechanic_paid { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class insurance
    {
        /// <summary>
        /// signal_date and final_signal_date are non-nullable DateTime values. If they are never
        /// set they hold DateTime.MinValue, and if the underlying SQL Server column is of type
        /// datetime, SaveChanges rejects that value as out of range.
        /// </summary>
        public int insurance_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public System.DateTime signal_date { get; set; }
        public System.DateTime final_signal_date { get; set; }
        public string policy_number { get; set; }
        /// <summary>
        /// The policy value and premium are strings, while payment_date is a nullable date. Totals
        /// over policies need parsing, and a missing payment_date has to be handled separately.
        /// </summary>
        public string policy_value { get; set; }
        public Nullable<int> type_of_policy { get; set; }
        public string value_of_premium { get; set; }
        public Nullable<System.DateTime> payment_date { get; set; }
        public Nullable<int> insurance_company_id { get; set; }
        /// <summary>
        /// is_paid is a nullable int, so unpaid may appear as 0 or as null depending on how the row
        /// was written.
        /// </summary>
        public Nullable<int> is_paid { get; set; }
    
        public virtual vehicles vehicles { get; set; }
        public virtual others others { get; set; }
        /// <summary>
        /// A policy has three links: one to its vehicle, one to a row of others, and one to an
        /// insurance company. Each link is null when its id column is null.
        /// </summary>
        public virtual insurance_companies insurance_companies { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class insurance_companies
    {
        /// <summary>
        /// Creates an empty insurance collection, so policies can be added to a new company before
        /// it is saved.
        /// </summary>
        public insurance_companies()
        {
            this.insurance = new HashSet<insurance>();
        }
    
        public int insurance_company_id { get; set; }
        public string name { get; set; }
        public string email { get; set; }
        public string phone { get; set; }
    
        public virtual ICollection<insurance> insurance { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class maintenance
    {
        /// <summary>
        /// vehicle_id is a plain int here, so every maintenance row must point at a vehicle. The
        /// standard km and time values are stored as text.
        /// </summary>
        public int maintenance_id { get; set; }
        public int vehicle_id { get; set; }
        public Nullable<System.DateTime> date_of_signal_for_maintenance { get; set; }
        public Nullable<System.DateTime> final_date_of_signal_for_maintenance { get; set; }
        public string notes { get; set; }
        public string standard_km_of_maintenance { get; set; }
        public string standard_time_of_maintenance { get; set; }
        /// <summary>
        /// closed is a nullable int; code that lists open items must decide whether a null value
        /// counts as open.
        /// </summary>
        public Nullable<int> closed { get; set; }
    
        public virtual vehicles vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class mechanic
    {
        /// <summary>
        /// Stores the mechanic value as a nullable double and the year as a nullable int, next to
        /// the finished and next payment dates. Code that sums values has to skip or default the
        /// null entries.
        /// </summary>
        public int mechanic_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public Nullable<int> year_of_mechanic { get; set; }
        public Nullable<System.DateTime> finished_date { get; set; }
        public Nullable<double> value_of_mechanic { get; set; }
        public Nullable<System.DateTime> next_payment_date { get; set; }
        public Nullable<int> mechanic_paid { get; set; }
    
        public virtual vehicles vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public partial class MyEntities : DbContext
    {
        /// <summary>
        /// Passing "name=MyEntities" makes Entity Framework look up the connection string of that
        /// name in the application configuration. If that entry is missing, construction fails
        /// instead of falling back to a connection string built by convention.
        /// </summary>
        public MyEntities()
            : base("name=MyEntities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here stops Entity Framework from building the model by Code First
            // conventions. The context therefore works only when the named connection string
            // supplies the model metadata, and adding a class means updating that model, not just
            // this list.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each DbSet is the query and change-tracking entry point for one class. Adds and removes
        /// made through a set reach the database only when SaveChanges is called on the same
        /// MyEntities instance.
        /// </summary>
        public DbSet<accident> accident { get; set; }
        public DbSet<companies> companies { get; set; }
        public DbSet<currencies> currencies { get; set; }
        public DbSet<docs_vehicle> docs_vehicle { get; set; }
        public DbSet<drivers> drivers { get; set; }
        public DbSet<financial_info_of_vehicles> financial_info_of_vehicles { get; set; }
        public DbSet<info> info { get; set; }
        public DbSet<insurance> insurance { get; set; }
        public DbSet<insurance_companies> insurance_companies { get; set; }
        public DbSet<maintenance> maintenance { get; set; }
        public DbSet<mechanic> mechanic { get; set; }
        public DbSet<others> others { get; set; }
        public DbSet<penalties> penalties { get; set; }
        public DbSet<points_info> points_info { get; set; }
        public DbSet<privileges> privileges { get; set; }
        public DbSet<user_login> user_login { get; set; }
        public DbSet<vehicle_make> vehicle_make { get; set; }
        public DbSet<vehicle_model> vehicle_model { get; set; }
        public DbSet<vehicles> vehicles { get; set; }
        public DbSet<vehicles_transfer> vehicles_transfer { get; set; }
        /// <summary>
        /// These sets return the flat view_ classes below. They have no navigation properties, so
        /// Include or lazy loading cannot be used on them.
        /// </summary>
        public DbSet<view_accidents> view_accidents { get; set; }
        public DbSet<view_financial_info> view_financial_info { get; set; }
        public DbSet<view_insurances> view_insurances { get; set; }
        public DbSet<view_maintenance> view_maintenance { get; set; }
        public DbSet<view_transfers> view_transfers { get; set; }
        public DbSet<view_vehicles> view_vehicles { get; set; }
        public DbSet<view_docs> view_docs { get; set; }
        public DbSet<view_mechanic> view_mechanic { get; set; }
        public DbSet<view_penalties> view_penalties { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class others
    {
        /// <summary>
        /// others is referenced from documents, insurance and vehicles. vehicles and vehicles1 are
        /// two separate relationships back from vehicles, pairing with that class's others and
        /// others1 properties.
        /// </summary>
        public others()
        {
            this.docs_vehicle = new HashSet<docs_vehicle>();
            this.insurance = new HashSet<insurance>();
            this.vehicles = new HashSet<vehicles>();
            this.vehicles1 = new HashSet<vehicles>();
        }
    
        /// <summary>
        /// oid is the key. type and show are nullable ints, so filtering on them must handle null
        /// explicitly.
        /// </summary>
        public int oid { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Nullable<int> type { get; set; }
        public Nullable<int> show { get; set; }
    
        public virtual ICollection<docs_vehicle> docs_vehicle { get; set; }
        public virtual ICollection<insurance> insurance { get; set; }
        public virtual ICollection<vehicles> vehicles { get; set; }
        public virtual ICollection<vehicles> vehicles1 { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class penalties
    {
        /// <summary>
        /// Both vehicle_id and driver_id are nullable, so a penalty can point at a vehicle, a
        /// driver, both or neither.
        /// </summary>
        public int penalty_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public Nullable<int> driver_id { get; set; }
        public Nullable<System.DateTime> penalty_date { get; set; }
        public Nullable<System.DateTime> return_document_date { get; set; }
        /// <summary>
        /// returned is a nullable int and return_document_date is nullable. Nothing here forces the
        /// two to agree, so code that marks a penalty returned should set both.
        /// </summary>
        public Nullable<int> returned { get; set; }
    
        public virtual drivers drivers { get; set; }
        public virtual vehicles vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class points_info
    {
        /// <summary>
        /// Creates the vehicles collection and two collections of vehicles_transfer. The two
        /// transfer collections pair with points_info and points_info1 on vehicles_transfer,
        /// meaning one per point id column there.
        /// </summary>
        public points_info()
        {
            this.vehicles = new HashSet<vehicles>();
            this.vehicles_transfer = new HashSet<vehicles_transfer>();
            this.vehicles_transfer1 = new HashSet<vehicles_transfer>();
        }
    
        public int point_id { get; set; }
        public string name { get; set; }
        public string responsible_of_point { get; set; }
        public string address { get; set; }
        public string phone { get; set; }
        public string email { get; set; }
        /// <summary>
        /// company_id is nullable, so a point may have no company and its companies navigation
        /// property is then null.
        /// </summary>
        public Nullable<int> company_id { get; set; }
    
        public virtual companies companies { get; set; }
        public virtual ICollection<vehicles> vehicles { get; set; }
        public virtual ICollection<vehicles_transfer> vehicles_transfer { get; set; }
        public virtual ICollection<vehicles_transfer> vehicles_transfer1 { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class privileges
    {
        /// <summary>
        /// type is a non-nullable int, so a row saved without setting it stores 0.
        /// </summary>
        public int id { get; set; }
        public int type { get; set; }
        /// <summary>
        /// ref is a C# keyword, so the @ prefix lets the property keep the name ref; other code
        /// refers to it as item.@ref.
        /// </summary>
        public string @ref { get; set; }
        public string en { get; set; }
        public string other { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class user_login
    {
        /// <summary>
        /// privileges is a plain string with no navigation property. Nothing in these classes links
        /// it to the privileges entity, so any parsing or matching happens in code that reads it.
        /// </summary>
        public int id { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        /// <summary>
        /// active is a nullable int, so a login check must decide how null is treated alongside 0.
        /// </summary>
        public Nullable<int> active { get; set; }
        public string privileges { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class vehicles
    {
        /// <summary>
        /// Starts all eight child collections empty, so records can be attached to a new vehicle
        /// before it is saved.
        /// </summary>
        public vehicles()
        {
            this.accident = new HashSet<accident>();
            this.docs_vehicle = new HashSet<docs_vehicle>();
            this.financial_info_of_vehicles = new HashSet<financial_info_of_vehicles>();
            this.insurance = new HashSet<insurance>();
            this.maintenance = new HashSet<maintenance>();
            this.mechanic = new HashSet<mechanic>();
            this.penalties = new HashSet<penalties>();
            this.vehicles_transfer = new HashSet<vehicles_transfer>();
        }
    
        public int vehicle_id { get; set; }
        public string @ref { get; set; }
        public string plate { get; set; }
        /// <summary>
        /// make_id and model_id are set independently. Nothing here checks that the chosen model's
        /// make_id matches this vehicle's make_id, so the code that assigns them must keep them
        /// consistent.
        /// </summary>
        public Nullable<int> make_id { get; set; }
        public Nullable<int> model_id { get; set; }
        public Nullable<int> model_year { get; set; }
        /// <summary>
        /// type_of_vehicle and type_of_fuel are nullable int ids with no navigation property of
        /// their own in this class.
        /// </summary>
        public Nullable<int> type_of_vehicle { get; set; }
        public Nullable<int> type_of_fuel { get; set; }
        public string chassis_number { get; set; }
        public string engine_power { get; set; }
        public string horse_power { get; set; }
        public string engine_oil_number { get; set; }
        public string quantity_of_oil { get; set; }
        public string oil_filter_number { get; set; }
        public string air_filter_number { get; set; }
        public string shims_number { get; set; }
        public string belts_number { get; set; }
        public string disc_number { get; set; }
        public string kva { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// point_name_id and company_id are stored separately, even though points_info also carries
        /// a company_id. A vehicle's company and its point's company can differ unless the calling
        /// code keeps them aligned.
        /// </summary>
        public Nullable<int> point_name_id { get; set; }
        public Nullable<int> company_id { get; set; }
    
        public virtual ICollection<accident> accident { get; set; }
        public virtual companies companies { get; set; }
        public virtual ICollection<docs_vehicle> docs_vehicle { get; set; }
        public virtual ICollection<financial_info_of_vehicles> financial_info_of_vehicles { get; set; }
        public virtual ICollection<insurance> insurance { get; set; }
        public virtual ICollection<maintenance> maintenance { get; set; }
        public virtual ICollection<mechanic> mechanic { get; set; }
        /// <summary>
        /// others and others1 are two distinct links to the same type. The model mapping decides
        /// which id column each one follows, so read that mapping before using either.
        /// </summary>
        public virtual others others { get; set; }
        public virtual others others1 { get; set; }
        public virtual ICollection<penalties> penalties { get; set; }
        public virtual points_info points_info { get; set; }
        public virtual vehicle_make vehicle_make { get; set; }
        public virtual vehicle_model vehicle_model { get; set; }
        public virtual ICollection<vehicles_transfer> vehicles_transfer { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class vehicles_transfer
    {
        /// <summary>
        /// Records one move of a vehicle, with a company id and a point id for each end. Every id
        /// is nullable, so either end may be partly or wholly missing.
        /// </summary>
        public int transfer_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public Nullable<int> from_com_id { get; set; }
        public Nullable<int> from_point_id { get; set; }
        public Nullable<int> to_com_id { get; set; }
        public Nullable<int> to_point_id { get; set; }
        public Nullable<System.DateTime> date { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// user is free text and last_update a nullable date. Nothing here sets them automatically,
        /// so code that saves a transfer has to fill them.
        /// </summary>
        public string user { get; set; }
        public Nullable<System.DateTime> last_update { get; set; }
    
        /// <summary>
        /// There are two company links and two point links, one pair per end of the transfer. Which
        /// of companies and companies1 matches from_com_id or to_com_id is set by the mapping, not
        /// by property order.
        /// </summary>
        public virtual companies companies { get; set; }
        public virtual companies companies1 { get; set; }
        public virtual points_info points_info { get; set; }
        public virtual points_info points_info1 { get; set; }
        public virtual vehicles vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class vehicle_make
    {
        /// <summary>
        /// Creates empty model and vehicle collections, so a new make can receive models and
        /// vehicles before it is saved.
        /// </summary>
        public vehicle_make()
        {
            this.vehicle_model = new HashSet<vehicle_model>();
            this.vehicles = new HashSet<vehicles>();
        }
    
        public int make_id { get; set; }
        public string make_name { get; set; }
    
        public virtual ICollection<vehicle_model> vehicle_model { get; set; }
        public virtual ICollection<vehicles> vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class vehicle_model
    {
        /// <summary>
        /// make_id is nullable, so a model can exist with no make, and then its vehicle_make
        /// navigation property is null.
        /// </summary>
        public vehicle_model()
        {
            this.vehicles = new HashSet<vehicles>();
        }
    
        public int model_id { get; set; }
        public Nullable<int> make_id { get; set; }
        public string model_name { get; set; }
    
        public virtual vehicle_make vehicle_make { get; set; }
        public virtual ICollection<vehicles> vehicles { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_accidents
    {
        /// <summary>
        /// A flat row combining accident columns with vehicle text (Ref, Plate, Name, Model) and
        /// driver text. Edits to these objects are not linked to the accident entity.
        /// </summary>
        public int accident_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string accident_number { get; set; }
        public string claim_number { get; set; }
        public Nullable<System.DateTime> settlement_date { get; set; }
        public string settlement_value { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public Nullable<int> driver_id { get; set; }
        public string DriverName { get; set; }
        public string DriverPhone { get; set; }
        public Nullable<int> Pending { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_docs
    {
        /// <summary>
        /// Unlike the other view_ classes, this one keeps lowercase names and also carries the
        /// document image bytes, so listing it loads every file.
        /// </summary>
        public int doc_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string @ref { get; set; }
        public string plate { get; set; }
        public string make_name { get; set; }
        public string model_name { get; set; }
        public Nullable<int> type_of_document_id { get; set; }
        public string name { get; set; }
        public Nullable<System.DateTime> finished_date { get; set; }
        public Nullable<System.DateTime> signal_date { get; set; }
        public byte[] image { get; set; }
        public Nullable<int> active { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_financial_info
    {
        /// <summary>
        /// Repeats the finance columns, including the text-typed durations, and adds vehicle text
        /// for display. vehicle_id is a plain int, as it is in financial_info_of_vehicles.
        /// </summary>
        public int finance_id { get; set; }
        public int vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public Nullable<double> value_of_vehicle { get; set; }
        public string standard_duration_of_vehicle { get; set; }
        public Nullable<double> standard_depreciation_rate { get; set; }
        public Nullable<double> standard_depreciation_value { get; set; }
        public Nullable<double> present_market_price { get; set; }
        public Nullable<System.DateTime> date_of_entrance { get; set; }
        public string standard_uses_time { get; set; }
        public Nullable<System.DateTime> finished_date { get; set; }
        public string rest_of_the_durations { get; set; }
        public string standard_financial_benefites_per_month { get; set; }
        public string actual_financial_benefites_per_month { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_insurances
    {
        /// <summary>
        /// Adds Policy, Insurance_Company and Insurance_Email as text next to their ids. The two
        /// dates are non-nullable here, as they are in insurance.
        /// </summary>
        public int insurance_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public System.DateTime signal_date { get; set; }
        public System.DateTime final_signal_date { get; set; }
        public string policy_number { get; set; }
        public string policy_value { get; set; }
        public Nullable<int> type_of_policy { get; set; }
        public string Policy { get; set; }
        public string value_of_premium { get; set; }
        public Nullable<System.DateTime> payment_date { get; set; }
        public Nullable<int> insurance_company_id { get; set; }
        public string Insurance_Company { get; set; }
        public string Insurance_Email { get; set; }
        /// <summary>
        /// Paid carries the same nullable int as insurance.is_paid under another name.
        /// </summary>
        public Nullable<int> Paid { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_maintenance
    {
        /// <summary>
        /// A flat maintenance row with vehicle text. Closed is nullable, so the same null handling
        /// as maintenance.closed applies.
        /// </summary>
        public int maintenance_id { get; set; }
        public int vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public Nullable<System.DateTime> date_of_signal_for_maintenance { get; set; }
        public Nullable<System.DateTime> final_date_of_signal_for_maintenance { get; set; }
        public string Notes { get; set; }
        public string standard_km_of_maintenance { get; set; }
        public string standard_time_of_maintenance { get; set; }
        public Nullable<int> Closed { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_mechanic
    {
        /// <summary>
        /// Carries the mechanic columns under renamed properties (MechanicYear, FinishedDate,
        /// MechanicValue, NextPaymentDate, Paid), so code moving between this class and mechanic
        /// must map each one.
        /// </summary>
        public int mechanic_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public Nullable<int> MechanicYear { get; set; }
        public Nullable<System.DateTime> FinishedDate { get; set; }
        public Nullable<double> MechanicValue { get; set; }
        public Nullable<System.DateTime> NextPaymentDate { get; set; }
        public Nullable<int> Paid { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_penalties
    {
        /// <summary>
        /// Carries the driver as the text Driver next to driver_id. Returned and ReturnDate mirror
        /// returned and return_document_date from penalties.
        /// </summary>
        public int penalty_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public Nullable<int> driver_id { get; set; }
        public string Driver { get; set; }
        public Nullable<System.DateTime> PenaltyDate { get; set; }
        public Nullable<int> Returned { get; set; }
        public Nullable<System.DateTime> ReturnDate { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_transfers
    {
        /// <summary>
        /// FromC, FromP, ToC and ToP are text only, with no ids. Filtering transfers by company or
        /// point id has to go through vehicles_transfer instead.
        /// </summary>
        public int transfer_id { get; set; }
        public Nullable<int> vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
        public string FromC { get; set; }
        public string FromP { get; set; }
        public string ToC { get; set; }
        public string ToP { get; set; }
        public Nullable<System.DateTime> Date { get; set; }
        public string Notes { get; set; }
        public string User { get; set; }
        public Nullable<System.DateTime> LastUpdate { get; set; }
    }
    
}
namespace Transport_System.Data
{
    using System;
    using System.Collections.Generic;
    
    public partial class view_vehicles
    {
        /// <summary>
        /// A flat vehicle row where each id (make, model, type, fuel, company, point) sits next to
        /// a text column. air_filter_number keeps its lowercase name while the neighbouring
        /// properties are renamed.
        /// </summary>
        public int vehicle_id { get; set; }
        public string Ref { get; set; }
        public string Plate { get; set; }
        public Nullable<int> make_id { get; set; }
        public string Name { get; set; }
        public Nullable<int> model_id { get; set; }
        public string Model { get; set; }
        public Nullable<int> Year { get; set; }
        public Nullable<int> type_of_vehicle { get; set; }
        public string Type { get; set; }
        public Nullable<int> type_of_fuel { get; set; }
        public string Fuel { get; set; }
        public string ChassisNumber { get; set; }
        public string EnginePower { get; set; }
        public string HorsePower { get; set; }
        public string EngineOilNumber { get; set; }
        public string OilQty { get; set; }
        public string OilFilterNumber { get; set; }
        public string air_filter_number { get; set; }
        public string ShimsNumber { get; set; }
        public string BeltsNumber { get; set; }
        public string DiscNumber { get; set; }
        public string Kva { get; set; }
        public string Notes { get; set; }
        public Nullable<int> company_id { get; set; }
        public string Company { get; set; }
        public Nullable<int> point_name_id { get; set; }
        public string Point { get; set; }
    }
    
}
