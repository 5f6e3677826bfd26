/*
 * Checks, for each of four contracts, that both CreateService overloads post a Create message
 * carrying the contract identifier and partner list onto a constructor port, and that every
 * contract's ServiceModel lists the same set of identifiers. Contracts supplies one row per
 * contract, holding the identifier and the two overloads as delegates, and feeds both the theory
 * and the fact. The theory first posts to a bare ConstructorPort and pulls the message back with
 * Test. It then posts to a running ConstructorService's main port to see that an answer arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Services.Constructor;
using Microsoft.Dss.Services.ContractModel;
using Xunit;

namespace Microsoft.Robotics.Services.BasicStamp2.Proxy.Tests
{
    /// <summary>
    /// Starting a service and listing its service model, for each of the four contracts.
    /// </summary>
    public class ContractTests
    {
        /// <summary>
        /// This delegate type lets the params overload of CreateService be cast apart from the
        /// port-only overload, which is cast to a Func in the same row.
        /// </summary>
        public delegate DsspResponsePort<CreateResponse> CreateWithPartners(ConstructorPort port, params PartnerType[] partners);

        public static IEnumerable<object[]> Contracts()
        {
            // Each row holds the identifier, the params overload and the port-only overload, in
            // the order of the theory's parameters.
            yield return new object[] { Contract.Identifier, (CreateWithPartners)Contract.CreateService, (Func<ConstructorPort, DsspResponsePort<CreateResponse>>)Contract.CreateService };
            yield return new object[] { global::Robotics.BsDrive.Proxy.Contract.Identifier, (CreateWithPartners)global::Robotics.BsDrive.Proxy.Contract.CreateService, (Func<ConstructorPort, DsspResponsePort<CreateResponse>>)global::Robotics.BsDrive.Proxy.Contract.CreateService };
            yield return new object[] { Bumper.Proxy.Contract.Identifier, (CreateWithPartners)Bumper.Proxy.Contract.CreateService, (Func<ConstructorPort, DsspResponsePort<CreateResponse>>)Bumper.Proxy.Contract.CreateService };
            yield return new object[] { Motor.Proxy.Contract.Identifier, (CreateWithPartners)Motor.Proxy.Contract.CreateService, (Func<ConstructorPort, DsspResponsePort<CreateResponse>>)Motor.Proxy.Contract.CreateService };
        }

        [Theory]
        [MemberData(nameof(Contracts))]
        public void CreateServicePostsItsContractAndACopyOfThePartners(string identifier, CreateWithPartners createWithPartners, Func<ConstructorPort, DsspResponsePort<CreateResponse>> create)
        {
            ConstructorPort port = new ConstructorPort();
            PartnerType[] partners = { new PartnerType(), new PartnerType() };
            PartnerType first = partners[0];
            DsspResponsePort<CreateResponse> answerPort = createWithPartners(port, partners);
            // Replacing an element of the caller's array after the call must not change what was
            // posted, so the assertion below still expects the original first partner.
            partners[0] = new PartnerType();

            Create posted;
            Assert.True(port.Test(out posted));
            Assert.Equal(identifier, posted.Body.Contract);
            Assert.Equal(new[] { first, partners[1] }, posted.Body.PartnerList);
            Assert.Same(answerPort, posted.ResponsePort);

            create(port);
            Assert.True(port.Test(out posted));
            // The port-only overload must leave PartnerList null, while the params overload called
            // with no partners must give an empty list.
            Assert.Null(posted.Body.PartnerList);
            createWithPartners(port);
            Assert.True(port.Test(out posted));
            Assert.Empty(posted.Body.PartnerList);

            ConstructorService constructor = new ConstructorService();
            Assert.IsType<CreateResponse>(createWithPartners(constructor.MainPort, partners).Test());
            Assert.IsType<CreateResponse>(create(constructor.MainPort).Test());
        }

        [Fact]
        public void ServiceModelListsEveryContractOfTheLibrary()
        {
            // Both sides are sorted, so the order in which ServiceModel returns its summaries does
            // not matter.
            string[] all = Contracts().Select(row => (string)row[0]).OrderBy(contract => contract).ToArray();
            Func<List<ServiceSummary>>[] serviceModels = { Contract.ServiceModel, global::Robotics.BsDrive.Proxy.Contract.ServiceModel, Bumper.Proxy.Contract.ServiceModel, Motor.Proxy.Contract.ServiceModel };
            foreach (Func<List<ServiceSummary>> serviceModel in serviceModels)
                Assert.Equal(all, serviceModel().Select(summary => summary.Contract).OrderBy(contract => contract));
        }
    }
}
