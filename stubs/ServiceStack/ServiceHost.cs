// Stand-in for the ServiceHost part of ServiceStack v3, which no registry serves: the route,
// API documentation and return-type markers that the request DTOs carry, with the members they set.
using System;
using System.IO;
using System.Net;

namespace ServiceStack.ServiceHost
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RouteAttribute : Attribute
    {
        public RouteAttribute(string path) : this(path, null) { }

        public RouteAttribute(string path, string verbs)
        {
            Path = path;
            Verbs = verbs;
        }

        public string Path { get; set; }
        public string Verbs { get; set; }
        public string Summary { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ApiMemberAttribute : Attribute
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string DataType { get; set; }
        public string ParameterType { get; set; }
        public bool IsRequired { get; set; }
        public bool AllowMultiple { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ApiResponseAttribute : Attribute
    {
        public ApiResponseAttribute(HttpStatusCode statusCode, string description)
        {
            StatusCode = (int)statusCode;
            Description = description;
        }

        public int StatusCode { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// The HTTP verbs a validation rule set applies to; each set flag names the rule set of that verb.
    /// </summary>
    [Flags]
    public enum ApplyTo
    {
        Post = 1 << 1,
        Put = 1 << 2
    }

    public interface IReturn { }

    public interface IReturn<T> : IReturn { }

    public interface IReturnVoid : IReturn { }

    public interface IRequiresRequestStream
    {
        Stream RequestStream { get; set; }
    }
}
