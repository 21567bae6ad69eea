// Stands in for DevExpress DataAccess: the SQL data source with its queries that a designer sets up, and the
// object-binding constructor setting.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.DataAccess.Sql
{
    /// <summary>A named query of a SQL data source.</summary>
    public abstract class SqlQuery
    {
        public string Name { get; set; }
    }

    /// <summary>A query given as SQL text.</summary>
    public class CustomSqlQuery : SqlQuery
    {
        public string Sql { get; set; }
    }

    /// <summary>Queries against a named connection, with the schema of their results as saved by the designer.</summary>
    public class SqlDataSource : Component
    {
        public SqlDataSource(IContainer container)
        {
            container?.Add(this);
            Queries = new List<SqlQuery>();
        }

        public string ConnectionName { get; set; }
        public string Name { get; set; }
        public List<SqlQuery> Queries { get; private set; }
        public string ResultSchemaSerializable { get; set; }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    /// <summary>Which constructor an object data source uses to create its object; Default is the parameterless one.</summary>
    public class ObjectConstructorInfo
    {
        public static readonly ObjectConstructorInfo Default = new ObjectConstructorInfo();
    }
}
