// Replacement for the RestSharp.Portable package, which no registry here serves: only the members
// that Core.DorvoRioApiLayer.DorvoRioApi calls.
using System.Collections.Generic;
using System.Net.Http;

namespace RestSharp.Portable
{
    public interface IRestRequest
    {
        string Resource { get; }
        HttpMethod Method { get; }
        IList<KeyValuePair<string, object>> UrlSegments { get; }
        object Body { get; }
        IRestRequest AddUrlSegment(string name, object value);
        IRestRequest AddBody(object obj);
    }

    public class RestRequest : IRestRequest
    {
        public RestRequest(string resource) : this(resource, HttpMethod.Get)
        {
        }

        public RestRequest(string resource, HttpMethod method)
        {
            Resource = resource;
            Method = method;
            UrlSegments = new List<KeyValuePair<string, object>>();
        }

        public string Resource { get; }
        public HttpMethod Method { get; }
        public IList<KeyValuePair<string, object>> UrlSegments { get; }
        public object Body { get; private set; }

        /// <summary>
        /// Fills the {name} segment of the resource.
        /// </summary>
        public IRestRequest AddUrlSegment(string name, object value)
        {
            UrlSegments.Add(new KeyValuePair<string, object>(name, value));
            return this;
        }

        /// <summary>
        /// The object is sent as the JSON body.
        /// </summary>
        public IRestRequest AddBody(object obj)
        {
            Body = obj;
            return this;
        }
    }
}
