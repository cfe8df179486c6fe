// Stand-in for the maker's DALTATO framework (not served by any registry): only the members this library calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Dapper;
using Npgsql;

namespace DALTATO.ExtensionMethods
{
    public static class QueryableExtensions
    {
        /// <summary>Applies the predicate only when the condition holds.</summary>
        public static IQueryable<T> WhereIf<T>(this IQueryable<T> source, bool condition, Expression<Func<T, bool>> predicate)
        {
            return condition ? source.Where(predicate) : source;
        }
    }
}

namespace DALTATO.Dapper
{
    public static class DapperDataLayer
    {
        /// <summary>Runs the query through Dapper on a new connection and returns the buffered rows.</summary>
        public static IEnumerable<T> Query<T>(string connectionString, string sql, object param)
        {
            using var connection = new NpgsqlConnection(connectionString);
            return connection.Query<T>(sql, param);
        }
    }
}
