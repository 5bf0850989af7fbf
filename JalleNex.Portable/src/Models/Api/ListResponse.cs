/*
 * Holds a List<T> with message, success flag, code and a TotalCount that the code never derives
 * from Data.
 */
using System.Collections.Generic;

namespace JalleNex.Portable.Models.Api
{
    public class ListResponse<T>
    {
        public List<T> Data { get; set; }

        public string Message { get; set; }

        public bool IsSuccess { get; set; }

        public int Code { get; set; }

        public int TotalCount { get; set; }
    }
}
