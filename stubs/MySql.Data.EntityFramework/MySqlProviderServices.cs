// A small stand-in for the Entity Framework 6 provider for MySQL (MySql.Data.EntityFramework), which is not
// served here: the provider services that EF finds through App.config, and the provider manifest.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Xml;
using MySql.Data.MySqlClient;

namespace MySql.Data.EntityFramework
{
    /// <summary>
    /// Only command definitions, the manifest token and the manifest are overridden here. Database
    /// creation, existence checks and deletion keep the DbProviderServices defaults, which throw.
    /// The real provider implements them.
    /// </summary>
    public sealed class MySqlProviderServices : DbProviderServices
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var cmd = new MySqlCommand();
            cmd.CommandText = new SqlGen(cmd.Parameters).Generate(commandTree);
            // EF sets the values later by these names; the SQL refers to them as @name.
            foreach (var p in commandTree.Parameters)
                cmd.Parameters.Add(new MySqlParameter { ParameterName = p.Key, DbType = DbTypeOf(p.Value) });
            return CreateCommandDefinition(cmd);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            bool wasClosed = connection.State != ConnectionState.Open;
            if (wasClosed) connection.Open();
            try { return new Version(connection.ServerVersion.Split('-')[0]).ToString(2); }
            finally { if (wasClosed) connection.Close(); }
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new MySqlProviderManifest();

        internal static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Decimal: return DbType.Decimal;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                default: return DbType.String;
            }
        }
    }

    internal sealed class MySqlProviderManifest : DbXmlEnabledProviderManifest
    {
        public MySqlProviderManifest()
            : base(XmlReader.Create(typeof(MySqlProviderManifest).Assembly.GetManifestResourceStream("MySql.Data.EntityFramework.ProviderManifest.xml")))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            var edm = PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind);
            switch (edm.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return storeType.Facets.TryGetValue("MaxLength", false, out var len) && len.Value is int n
                        ? TypeUsage.CreateStringTypeUsage(edm, false, false, n)
                        : TypeUsage.CreateStringTypeUsage(edm, false, false);
                case PrimitiveTypeKind.Binary:
                    return TypeUsage.CreateBinaryTypeUsage(edm, false);
                case PrimitiveTypeKind.DateTime:
                    return TypeUsage.CreateDateTimeTypeUsage(edm, null);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(edm);
            }
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            string name;
            switch (((PrimitiveType)edmType.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: name = "int"; break;
                case PrimitiveTypeKind.Double: name = "double"; break;
                case PrimitiveTypeKind.String: name = "varchar"; break;
                case PrimitiveTypeKind.DateTime: name = "datetime"; break;
                case PrimitiveTypeKind.Binary: name = "longblob"; break;
                // Only these five kinds get a store type in this stub. The real provider also maps
                // others, such as Boolean, Int64 and Decimal.
                default: throw new NotSupportedException("No MySQL store type for " + edmType.EdmType.Name);
            }
            var store = StoreTypeNameToStorePrimitiveType[name];
            if (name == "varchar")
                return edmType.Facets.TryGetValue("MaxLength", false, out var len) && len.Value is int n && n <= 65535
                    ? TypeUsage.CreateStringTypeUsage(store, false, false, n)
                    : TypeUsage.CreateStringTypeUsage(store, false, false, 65535);
            return TypeUsage.CreateDefaultTypeUsage(store);
        }

        public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
        {
            escapeCharacter = '~';
            return true;
        }

        public override string EscapeLikeArgument(string argument) =>
            argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");

        /// <summary>
        /// In this stub every request for database information throws. The real provider returns
        /// its store schema description here.
        /// </summary>
        protected override XmlReader GetDbInformation(string informationType) =>
            throw new ProviderIncompatibleException("This provider has no " + informationType);
    }
}
