/*
 * Wraps a single T with message, success flag and integer code.
 */
namespace JalleNex.Portable.Models.Api
{
    public class Response<T>
    {
        public T Data { get; set; }

        public string Message { get; set; }

        public bool IsSuccess { get; set; }

        public int Code { get; set; }
    }
}
