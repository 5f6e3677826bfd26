// Stand-in for the service runtime's own types (Microsoft.Dss.*) and for its fault type
// (W3C.Soap.Fault), which no package registry serves: the serialization interface, the data
// contract attributes, the operation base and the standard message bodies, the web view's
// operations, the constructor service's port and message, and the loader of service summaries.
// Only the members that the library calls are here.

namespace Microsoft.Dss.Core
{
    /// <summary>
    /// A data type that copies, clones and writes itself in binary form.
    /// </summary>
    public interface IDssSerializable
    {
        /// <summary>
        /// Copies every member into the target, which must be of the same type.
        /// </summary>
        void CopyTo(Microsoft.Dss.Core.IDssSerializable target);

        /// <summary>
        /// Gives a copy that shares no nested object with this one.
        /// </summary>
        object Clone();

        /// <summary>
        /// Writes every member.
        /// </summary>
        void Serialize(System.IO.BinaryWriter writer);

        /// <summary>
        /// Reads every member back in place and returns this instance.
        /// </summary>
        object Deserialize(System.IO.BinaryReader reader);
    }
}

namespace Microsoft.Dss.Core.Attributes
{
    /// <summary>
    /// Marks a type that is carried as data.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class DataContractAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Marks a member that is carried as data.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public sealed class DataMemberAttribute : System.Attribute
    {
    }

    /// <summary>
    /// Marks a member that the type's full constructor takes, at the given place.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Property | System.AttributeTargets.Field)]
    public sealed class DataMemberConstructorAttribute : System.Attribute
    {
        /// <summary>
        /// The member's place among the constructor's parameters.
        /// </summary>
        public int Order { get; set; }
    }

    /// <summary>
    /// Marks a service's operations port.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class ServicePortAttribute : System.Attribute
    {
    }
}

namespace Microsoft.Dss.ServiceModel.Dssp
{
    /// <summary>
    /// An operation: the body it carries and the port its answer comes back on.
    /// </summary>
    public class DsspOperation<TBody, TResponse>
        where TResponse : new()
    {
        /// <summary>
        /// Creates the operation with no body and a new response port.
        /// </summary>
        public DsspOperation()
            : this(default(TBody), new TResponse())
        {
        }

        /// <summary>
        /// Creates the operation with its body and a new response port.
        /// </summary>
        public DsspOperation(TBody body)
            : this(body, new TResponse())
        {
        }

        /// <summary>
        /// Creates the operation with its body and the port its answer is to come back on.
        /// </summary>
        public DsspOperation(TBody body, TResponse responsePort)
        {
            Body = body;
            ResponsePort = responsePort;
        }

        /// <summary>
        /// The message body.
        /// </summary>
        public TBody Body { get; set; }

        /// <summary>
        /// The port the answer or a fault comes back on.
        /// </summary>
        public TResponse ResponsePort { get; private set; }
    }

    /// <summary>
    /// An answer port for a <typeparamref name="T"/> or a fault.
    /// </summary>
    public class DsspResponsePort<T> : Microsoft.Ccr.Core.PortSet<T, W3C.Soap.Fault>
    {
    }

    /// <summary>
    /// Asks a service who it is.
    /// </summary>
    public class DsspDefaultLookup : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.ServiceModel.Dssp.LookupRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.LookupResponse, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Creates the operation with no body.
        /// </summary>
        public DsspDefaultLookup()
        {
        }

        /// <summary>
        /// Creates the operation with its body.
        /// </summary>
        public DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Stops a service.
    /// </summary>
    public class DsspDefaultDrop : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.ServiceModel.Dssp.DropRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Creates the operation with no body.
        /// </summary>
        public DsspDefaultDrop()
        {
        }

        /// <summary>
        /// Creates the operation with its body.
        /// </summary>
        public DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Body of a lookup.
    /// </summary>
    public class LookupRequestType
    {
    }

    /// <summary>
    /// Answer to a lookup.
    /// </summary>
    public class LookupResponse
    {
        /// <summary>
        /// The contract identifier of the service that answered.
        /// </summary>
        public string Contract { get; set; }
    }

    /// <summary>
    /// Body of a drop.
    /// </summary>
    public class DropRequestType
    {
    }

    /// <summary>
    /// Answer to a drop.
    /// </summary>
    public class DefaultDropResponseType
    {
    }

    /// <summary>
    /// Body of a get.
    /// </summary>
    public class GetRequestType
    {
    }

    /// <summary>
    /// Answer to a replace.
    /// </summary>
    public class DefaultReplaceResponseType
    {
    }

    /// <summary>
    /// Body of a subscribe.
    /// </summary>
    public class SubscribeRequestType
    {
    }

    /// <summary>
    /// Answer to a subscribe.
    /// </summary>
    public class SubscribeResponseType
    {
    }

    /// <summary>
    /// Answer to an update.
    /// </summary>
    public class DefaultUpdateResponseType
    {
    }

    /// <summary>
    /// Answer to a create: the new service instance.
    /// </summary>
    public class CreateResponse
    {
        /// <summary>
        /// The address of the new service instance.
        /// </summary>
        public string Service { get; set; }
    }

    /// <summary>
    /// A partner that a service is started with.
    /// </summary>
    public class PartnerType
    {
        /// <summary>
        /// The partner's name.
        /// </summary>
        public string Name { get; set; }
    }

    /// <summary>
    /// What a service is to be started as: its contract, its address and its partners.
    /// </summary>
    public class ServiceInfoType
    {
        /// <summary>
        /// Creates the service info for a contract and an address, which may be null.
        /// </summary>
        public ServiceInfoType(string contract, string service)
        {
            Contract = contract;
            Service = service;
        }

        /// <summary>
        /// The contract identifier.
        /// </summary>
        public string Contract { get; set; }

        /// <summary>
        /// The service's address, null when the runtime is to choose it.
        /// </summary>
        public string Service { get; set; }

        /// <summary>
        /// The partners, null when none were given.
        /// </summary>
        public System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType> PartnerList { get; set; }
    }
}

namespace Microsoft.Dss.ServiceModel.DsspHttp
{
}

namespace Microsoft.Dss.Runtime
{
}

namespace Microsoft.Dss.Core.DsspHttp
{
    /// <summary>
    /// Asks for the service's web view.
    /// </summary>
    public class HttpGet : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.Core.DsspHttp.HttpGetRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.Core.DsspHttp.HttpResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Creates the operation with no body.
        /// </summary>
        public HttpGet()
        {
        }

        /// <summary>
        /// Creates the operation with its body.
        /// </summary>
        public HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Posts a form to the service's web view.
    /// </summary>
    public class HttpPost : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.Core.DsspHttp.HttpPostRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.Core.DsspHttp.HttpResponseType, W3C.Soap.Fault>>
    {
        /// <summary>
        /// Creates the operation with no body.
        /// </summary>
        public HttpPost()
        {
        }

        /// <summary>
        /// Creates the operation with its body.
        /// </summary>
        public HttpPost(Microsoft.Dss.Core.DsspHttp.HttpPostRequestType body)
            : base(body)
        {
        }
    }

    /// <summary>
    /// Body of a web view request.
    /// </summary>
    public class HttpGetRequestType
    {
    }

    /// <summary>
    /// Body of a web form post.
    /// </summary>
    public class HttpPostRequestType
    {
    }

    /// <summary>
    /// The web view's answer.
    /// </summary>
    public class HttpResponseType
    {
        /// <summary>
        /// What the page shows.
        /// </summary>
        public object Body { get; set; }
    }
}

namespace Microsoft.Dss.Services.Constructor
{
    /// <summary>
    /// The constructor service's port.
    /// </summary>
    public class ConstructorPort : Microsoft.Ccr.Core.Port<Microsoft.Dss.Services.Constructor.Create>
    {
    }

    /// <summary>
    /// Asks the constructor service to start a service.
    /// </summary>
    public class Create : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType, Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>>
    {
        /// <summary>
        /// Creates the request for the given service, answered on the given port.
        /// </summary>
        public Create(Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType body, Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> responsePort)
            : base(body, responsePort)
        {
        }
    }
}

namespace Microsoft.Dss.Services.ContractModel
{
    /// <summary>
    /// Describes one service that an assembly exports.
    /// </summary>
    public class ServiceSummary
    {
        /// <summary>
        /// The service's contract identifier.
        /// </summary>
        public string Contract { get; set; }
    }
}

namespace Microsoft.Dss.Services.ContractManager
{
    /// <summary>
    /// Reads the service summaries of an assembly.
    /// </summary>
    public class ServiceSummaryLoader
    {
        /// <summary>
        /// One summary for each contract class in the assembly: each class named Contract with a
        /// constant string Identifier.
        /// </summary>
        public System.Collections.Generic.List<Microsoft.Dss.Services.ContractModel.ServiceSummary> GetServiceSummaries(System.Reflection.Assembly assembly)
        {
            System.Collections.Generic.List<Microsoft.Dss.Services.ContractModel.ServiceSummary> summaries = new System.Collections.Generic.List<Microsoft.Dss.Services.ContractModel.ServiceSummary>();
            foreach (System.Type type in assembly.GetTypes())
            {
                System.Reflection.FieldInfo identifier = type.GetField("Identifier", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
                if (type.Name == "Contract" && identifier != null && identifier.IsLiteral && identifier.FieldType == typeof(string))
                    summaries.Add(new Microsoft.Dss.Services.ContractModel.ServiceSummary { Contract = (string)identifier.GetRawConstantValue() });
            }
            return summaries;
        }
    }
}

namespace W3C.Soap
{
    /// <summary>
    /// A fault: the answer of an operation that failed.
    /// </summary>
    public class Fault
    {
    }
}
