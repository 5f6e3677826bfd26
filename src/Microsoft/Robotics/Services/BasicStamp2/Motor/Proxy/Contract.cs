using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;

using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.Services.ContractManager;
using Microsoft.Dss.Services.ContractModel;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Ccr.Core;

namespace Microsoft.Robotics.Services.BasicStamp2.Motor.Proxy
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
        public const string Identifier = "http://schemas.microsoft.com/robotics/2006/06/bsmotor.html";

        #region helper methods
        /// <summary>
        /// Return list of services exported by this contract
        /// </summary>
        public static List<ServiceSummary> ServiceModel()
        {
            // The summaries come from the assembly holding this Contract class, so only services
            // compiled into that same assembly are listed.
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
            // The instance is requested by contract Identifier alone; the constructor service
            // resolves which service to start from it.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            // A literal null passed for partners binds to the array itself, leaving PartnerList at
            // its default. Calling with no partner arguments gives an empty array instead, which
            // sets an empty list.
            if (partners != null)
            {
                // Copying into a new list means later changes to the caller's array do not alter
                // the request.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }

            // The response port is attached to the request so the constructor service can post its
            // CreateResponse or Fault back on it.
            Create createOp = new Create(serviceInfo,response);

            // Post is asynchronous: the method returns before the service exists. A null
            // constructor port throws here, after the response port was built.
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
            // The null is passed as the whole array, so no partner list is set on the request.
            return CreateService(contructorServicePort, null);
        }
        #endregion // helper methods
    }
}
