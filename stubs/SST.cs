// Stand-in for the maker's SST framework (not served by any registry): only the members this library calls.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SST.ArchitectureBase.IRepositories
{
    /// <summary>The log context a service hands to the unit of work before it commits.</summary>
    public class LogData
    {
    }
}

namespace SST.Exceptions
{
    public class CustomException : Exception
    {
        public CustomException(string message) : base(message)
        {
        }
    }

    public class NotExistException : Exception
    {
        public NotExistException(string message) : base(message)
        {
        }
    }
}

namespace SST.ExtensionMethods.Paging
{
    /// <summary>One page of rows, with Count the number of rows on all pages.</summary>
    public class PagingResult<T>
    {
        public List<T> Items { get; set; }
        public int Count { get; set; }
    }

    public static class PagingExtensions
    {
        /// <summary>Takes page pageNumber (from 1) of pageSize rows of an ordered query.</summary>
        public static PagingResult<T> ToPagingResult<T>(this IQueryable<T> source, int pageNumber, int pageSize)
        {
            return new PagingResult<T>
            {
                Count = source.Count(),
                Items = source.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList()
            };
        }
    }
}
