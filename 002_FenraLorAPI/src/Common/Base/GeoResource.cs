using System;
using System.Collections.Generic;
using ServiceStack.ServiceHost;

namespace FenraLor.API.Common.Base
{
    /// <summary>
    /// A request addressed to one resource; Id is bound from the {id} segment of its route.
    /// </summary>
    public class GeoResourceRequest<T> : IReturn<T>, IResourceId
    {
        public string Id { get; set; }
    }

    /// <summary>
    /// A request for a page of a resource list.
    /// </summary>
    public class GeoPagedRequest<T> : IReturn<T>
    {
    }

    /// <summary>
    /// Lets shared code read the id of a request without knowing its concrete type.
    /// </summary>
    public interface IResourceId
    {
        string Id { get; set; }
    }

    /// <summary>
    /// Base of every resource the API returns.
    /// </summary>
    public class GeoResource
    {
    }

    /// <summary>
    /// A list of resources, written as a dictionary keyed by each resource's uuid.
    /// </summary>
    public class GeoResourceList<T> : Dictionary<string, T>
    {
    }

    /// <summary>
    /// The name a resource type is known by in the API's identifiers and messages.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class GeoResourcePrefixNameAttribute : Attribute
    {
        public GeoResourcePrefixNameAttribute(string prefixName)
        {
            PrefixName = prefixName;
        }

        public string PrefixName { get; }
    }

    /// <summary>
    /// A link from a resource to a related one, such as the next page of a collection.
    /// </summary>
    public class GeoLink
    {
    }

    /// <summary>
    /// A resource that carries links to related resources.
    /// </summary>
    public interface IGeoLinkResource
    {
        IEnumerable<GeoLink> Links { get; set; }
    }
}
