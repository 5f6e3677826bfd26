using System.Collections.Generic;
using System.Xml.Serialization;
using System.Reflection;

using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Runtime;
using Microsoft.Dss.Services.ContractManager;
using Microsoft.Dss.Services.ContractModel;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Ccr.Core;

namespace Robotics.BsDrive.Proxy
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
        public const string Identifier = "http://schemas.tempuri.org/2007/06/bsdrive.html";

        #region helper methods
        /// <summary>
        /// Return list of services exported by this contract
        /// </summary>
        public static List<ServiceSummary> ServiceModel()
        {
            ServiceSummaryLoader loader = new ServiceSummaryLoader();
            // Summaries are read from the assembly containing this Contract type, so only services
            // built into that assembly appear.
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
            // Only the contract Identifier selects what the constructor service starts.
            ServiceInfoType serviceInfo = new ServiceInfoType(Identifier, null);
            // A literal null leaves PartnerList at its default. A call with no partner arguments
            // passes an empty array and sets an empty list.
            if (partners != null)
            {
                // A copy of the array is taken, so the caller may reuse or change it afterwards.
                serviceInfo.PartnerList = new List<PartnerType>(partners);
            }

            // The result, a CreateResponse or a Fault, arrives later on the response port carried
            // by this request.
            Create createOp = new Create(serviceInfo,response);

            // Posting does not wait. The caller must receive on the returned port. A null
            // constructor port throws at this call.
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
            // The null is the partners array itself, so no partner list is attached.
            return CreateService(contructorServicePort, null);
        }
        #endregion // helper methods
    }
}
