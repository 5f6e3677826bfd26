/*
 * Checks that each operation method on BasicStamp2Operations, given a null body, posts one message
 * with a non-null body into the port set and returns that message's response port.
 * AssertPostedWithDefaultBody takes one message of the requested type from the port and then
 * requires that no second one is waiting.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Xunit;

namespace Microsoft.Robotics.Services.BasicStamp2.Proxy.Tests
{
    /// <summary>
    /// The port set that every operation is posted through.
    /// </summary>
    public class PortSetTests
    {
        /// <summary>
        /// The Port&lt;TOperation&gt; argument comes from converting the port set, so a message
        /// posted to another operation's port fails the first Test. Body and ResponsePort are read
        /// through dynamic, so one helper serves every operation type.
        /// </summary>
        private static void AssertPostedWithDefaultBody<TOperation>(object answerPort, Port<TOperation> port)
        {
            TOperation posted;
            Assert.True(port.Test(out posted));
            dynamic operation = posted;
            Assert.NotNull(operation.Body);
            Assert.Same(operation.ResponsePort, answerPort);
            // A second message would mean the call posted more than once.
            Assert.False(port.Test(out posted));
        }

        [Fact]
        public void NullBodyIsDefaultedAndPostedIntoThePortOfItsOperationType()
        {
            BasicStamp2Operations ops = new BasicStamp2Operations();
            AssertPostedWithDefaultBody<DsspDefaultLookup>(ops.DsspDefaultLookup(null), ops);
            AssertPostedWithDefaultBody<DsspDefaultDrop>(ops.DsspDefaultDrop(null), ops);
            AssertPostedWithDefaultBody<Get>(ops.Get(null), ops);
            AssertPostedWithDefaultBody<Replace>(ops.Replace(null), ops);
            // Subscribe also needs a notification port, but only its null body is under test here.
            AssertPostedWithDefaultBody<Subscribe>(ops.Subscribe(null, new Port<SensorsChanged>()), ops);
            AssertPostedWithDefaultBody<QueryConfig>(ops.QueryConfig(null), ops);
            AssertPostedWithDefaultBody<QueryInfraRed>(ops.QueryInfraRed(null), ops);
            AssertPostedWithDefaultBody<QueryMotorSpeed>(ops.QueryMotorSpeed(null), ops);
            AssertPostedWithDefaultBody<UpdateConfig>(ops.UpdateConfig(null), ops);
            AssertPostedWithDefaultBody<UpdateMotorSpeed>(ops.UpdateMotorSpeed(null), ops);
            AssertPostedWithDefaultBody<SensorsChanged>(ops.SensorsChanged(null), ops);
            AssertPostedWithDefaultBody<UpdateAutonomousMode>(ops.UpdateAutonomousMode(null), ops);
            AssertPostedWithDefaultBody<HttpGet>(ops.HttpGet(null), ops);
            AssertPostedWithDefaultBody<HttpPost>(ops.HttpPost(null), ops);
            AssertPostedWithDefaultBody<SetPins>(ops.SetPins(null), ops);
            AssertPostedWithDefaultBody<PlayTone>(ops.PlayTone(null), ops);
            AssertPostedWithDefaultBody<ExecuteBehavior>(ops.ExecuteBehavior(null), ops);
        }
    }
}
