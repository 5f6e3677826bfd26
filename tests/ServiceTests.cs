/*
 * Drives every operation of BasicStamp2Operations against a BasicStamp2Service and reads each
 * answer at once with Test on the returned response port. Most tests pair a write with a read.
 * Together they show that the service stores copies of the bodies it receives, keeps a motor side
 * that is given as null, and notifies subscribers of sensor changes. They also show that it
 * records board commands in BoardCommands in order and stops answering after a drop.
 */
using Microsoft.Ccr.Core;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Dss.ServiceModel.Dssp;
using Xunit;

namespace Microsoft.Robotics.Services.BasicStamp2.Proxy.Tests
{
    /// <summary>
    /// Every operation, through BasicStamp2Operations against the stand-in service.
    /// </summary>
    public class ServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance of the test class for each test, so every test starts with
        /// its own service and state.
        /// </summary>
        private readonly BasicStamp2Service _service = new BasicStamp2Service();

        private BasicStamp2Operations Ops
        {
            get { return _service.MainPort; }
        }

        [Fact]
        public void ReplacedStateIsReadBackWhole()
        {
            BasicStampState state = new BasicStampState { Configuration = new Config { SerialPort = 5 }, FrameCounter = 12, MotorSpeed = new MotorSpeed(0.1, 0.2), Sensors = new Sensors(false, true, false, false) };
            Assert.IsType<DefaultReplaceResponseType>(Ops.Replace(state).Test());
            // Changing the caller's objects after Replace must not reach the stored state, so the
            // Get below still reads 5 and 12.
            state.Configuration.SerialPort = 9;
            state.FrameCounter = 13;

            BasicStampState read = Assert.IsType<BasicStampState>(Ops.Get().Test());
            Assert.NotSame(state, read);
            Assert.Equal(5, read.Configuration.SerialPort);
            Assert.Equal(12, read.FrameCounter);
            Assert.Equal(0.2, read.MotorSpeed.RightSpeed);
            Assert.True(read.Sensors.IRRight);
        }

        [Fact]
        public void DefaultReplacementLeavesEveryOperationAnswering()
        {
            Assert.IsType<DefaultReplaceResponseType>(Ops.Replace().Test());

            // After a default Replace the nested objects still come back non-null: Config with
            // SerialPort 0, Sensors all false and MotorSpeed with null sides. UpdateMotorSpeed
            // still succeeds.
            Assert.Equal(0, Assert.IsType<Config>(Ops.QueryConfig().Test()).SerialPort);
            Assert.False(Assert.IsType<Sensors>(Ops.QueryInfraRed(null).Test()).IRLeft);
            Assert.Null(Assert.IsType<MotorSpeed>(Ops.QueryMotorSpeed(null).Test()).LeftSpeed);
            Assert.IsType<DefaultUpdateResponseType>(Ops.UpdateMotorSpeed(0.5, 0.5).Test());
        }

        [Fact]
        public void UpdatedConfigIsQueriedBack()
        {
            Config config = new Config { SerialPort = 3, Delay = 20 };
            Assert.IsType<DefaultUpdateResponseType>(Ops.UpdateConfig(config).Test());
            config.SerialPort = 4;

            Config read = Assert.IsType<Config>(Ops.QueryConfig().Test());
            Assert.Equal(3, read.SerialPort);
            Assert.Equal(20, read.Delay);
        }

        [Fact]
        public void MotorSpeedUpdateKeepsTheSideThatIsNotGiven()
        {
            Assert.IsType<DefaultUpdateResponseType>(Ops.UpdateMotorSpeed(0.5, 0.5).Test());
            // A null side leaves that side as it was, so left stays 0.5 while right becomes -0.25.
            Assert.IsType<DefaultUpdateResponseType>(Ops.UpdateMotorSpeed(null, -0.25).Test());

            // The query body is null here and all false at the infrared query below, yet both
            // answers show the stored values, so the query's own values are not used.
            MotorSpeed read = Assert.IsType<MotorSpeed>(Ops.QueryMotorSpeed(null, null).Test());
            Assert.Equal(0.5, read.LeftSpeed);
            Assert.Equal(-0.25, read.RightSpeed);
        }

        [Fact]
        public void SensorChangeNotifiesSubscribersAndIsQueriedBack()
        {
            Port<SensorsChanged> notifications = new Port<SensorsChanged>();
            Assert.IsType<SubscribeResponseType>(Ops.Subscribe(notifications).Test());
            Assert.IsType<DefaultUpdateResponseType>(Ops.SensorsChanged(true, false, false, true).Test());

            SensorsChanged notification;
            // The subscriber's port must already hold a notification carrying the same four values
            // that were posted.
            Assert.True(notifications.Test(out notification));
            Assert.True(notification.Body.IRLeft && notification.Body.WhiskerRight);
            Assert.False(notification.Body.IRRight || notification.Body.WhiskerLeft);
            Sensors read = Assert.IsType<Sensors>(Ops.QueryInfraRed(false, false, false, false).Test());
            Assert.True(read.IRLeft && read.WhiskerRight);
        }

        [Fact]
        public void AutonomousModeIsSwitchedOn()
        {
            Assert.IsType<DefaultUpdateResponseType>(Ops.UpdateAutonomousMode(new AutonomousMode { Mode = true }).Test());

            Assert.True(Assert.IsType<BasicStampState>(Ops.Get().Test()).AutonomousMode);
        }

        [Fact]
        public void BoardCommandsReachTheBoardIntactAndInOrder()
        {
            Assert.IsType<DefaultUpdateResponseType>(Ops.SetPins(4, 1, 9, 0).Test());
            Assert.IsType<DefaultUpdateResponseType>(Ops.PlayTone(2000, 150).Test());
            Assert.IsType<DefaultUpdateResponseType>(Ops.ExecuteBehavior('F', 40).Test());

            // Commands are recorded in the order they were sent: pins, then tone, then behavior,
            // each with its values unchanged.
            Assert.Equal(3, _service.BoardCommands.Count);
            Pins pins = Assert.IsType<Pins>(_service.BoardCommands[0]);
            Assert.Equal(new byte[] { 4, 1, 9, 0 }, new[] { pins.Pin1, pins.Op1, pins.Pin2, pins.Op2 });
            Tone tone = Assert.IsType<Tone>(_service.BoardCommands[1]);
            Assert.Equal(2000, tone.Frequency);
            Assert.Equal(150, tone.Duration);
            Behavior behavior = Assert.IsType<Behavior>(_service.BoardCommands[2]);
            Assert.Equal('F', behavior.Code);
            Assert.Equal(40, behavior.Duration);
        }

        [Fact]
        public void LookupNamesTheContractAndDropStopsTheService()
        {
            Assert.Equal(Contract.Identifier, Assert.IsType<LookupResponse>(Ops.DsspDefaultLookup().Test()).Contract);
            Assert.IsType<DefaultDropResponseType>(Ops.DsspDefaultDrop().Test());

            // After Drop, Get gets no answer. Test on its response port returns null, and the Get
            // message stays queued in the main port.
            Assert.Null(Ops.Get().Test());
            Get waiting;
            Port<Get> getPort = Ops;
            Assert.True(getPort.Test(out waiting));
        }

        [Fact]
        public void WebViewShowsTheCurrentState()
        {
            // The answer is not read, but the test expects the update to be applied before the
            // HttpGet posted next is answered.
            Ops.UpdateConfig(new Config { SerialPort = 7 });

            // The page body is the state object itself, so the configured serial port can be read
            // from it.
            HttpResponseType page = Assert.IsType<HttpResponseType>(Ops.HttpGet().Test());
            Assert.Equal(7, Assert.IsType<BasicStampState>(page.Body).Configuration.SerialPort);
        }
    }
}
