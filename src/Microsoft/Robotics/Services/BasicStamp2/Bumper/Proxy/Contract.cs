using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;

using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.Services.ContractManager;
using Microsoft.Dss.Services.ContractModel;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Ccr.Core;

namespace Microsoft.Robotics.Services.BasicStamp2.Bumper.Proxy
{
    /// <summary>
    /// Contract class describing the schema namespace
    /// </summary>
    [XmlTypeAttribute(IncludeInSchema=false)]
    public sealed class Contract
    {
        /// <summary>
        /// Contract Identifier
        /// </summary>
        public const string Identifier = "http://schemas.microsoft.com/robotics/2006/06/bsbumper.html";

        #region helper methods
        /// <summary>
        /// Return list of services exported by this contract
        /// </summary>
        public static List<ServiceSummary> ServiceModel()
        {
            // Only services compiled into the assembly that holds this Contract class are
            // returned.
            ServiceSummaryLoader loader = new ServiceSummaryLoader();
            return loader.GetServiceSummaries(typeof(Contract).Assembly);
        }

        /// <summary>
        /// Create a service instance using the specified contructor port and partner definitions
        /// </summary>
        /// <param name="contructorServicePort">Port To Constructor Service</param>
        /// <param name="partners">service partners</param>
        /// <returns>Response port with created service or fault</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1062:Validate arguments of public methods.")]
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort contructorServicePort, params PartnerType[] partners)
        {
            DsspResponsePort<CreateResponse> response = new DsspResponsePort<CreateResponse>();
            // The request carries just the contract Identifier. The constructor service picks the
            // implementation to start from it.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            // A literal null argument leaves PartnerList unset. Calling with zero partners gives
            // an empty array, not null, so an empty list is assigned.
            if (partners != null)
            {
                // The partners are copied into a new list, so edits to the caller's array after
                // this call have no effect.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }

            // The constructor service replies on this response port with either a CreateResponse
            // or a Fault.
            Create createOp = new Create(serviceInfo,response);

            // This only queues the request; creation completes later. A null port throws here.
            contructorServicePort.Post(createOp);

            return response;
        }

        /// <summary>
        /// Create new service instance using the specified constructor port
        /// </summary>
        /// <param name="contructorServicePort">Port To Constructor Service</param>
        /// <returns>Response port with created service or fault</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Globalization", "CA1062:Validate arguments of public methods.")]
        public static DsspResponsePort<CreateResponse> CreateService(ConstructorPort contructorServicePort)
        {
            // The null binds to the params array as a whole, so the request goes out without a
            // partner list.
            return CreateService(contructorServicePort, null);
        }
        #endregion // helper methods
    }
}
