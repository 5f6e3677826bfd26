// Stand-in for the BASIC Stamp 2 service and the board behind it, which are not part of this
// library and cannot be had here. No serial port is opened: the service holds the state in memory,
// answers each operation from it, and keeps the commands meant for the board where a caller can
// read them.

namespace Microsoft.Robotics.Services.BasicStamp2
{
    /// <summary>
    /// Takes each operation posted to <see cref="MainPort"/> at once and answers it on the
    /// operation's response port.
    /// </summary>
    public class BasicStamp2Service
    {
        private readonly Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStamp2Operations _mainPort = new Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStamp2Operations();
        private readonly System.Collections.Generic.List<Microsoft.Ccr.Core.IPort> _subscribers = new System.Collections.Generic.List<Microsoft.Ccr.Core.IPort>();
        private readonly System.Collections.Generic.List<object> _boardCommands = new System.Collections.Generic.List<object>();
        private Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState _state = new Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState();
        private System.Action _drop;

        /// <summary>
        /// Starts with empty configuration, motor speeds and sensors, and registers a receiver for
        /// each operation.
        /// </summary>
        public BasicStamp2Service()
        {
            _state.Configuration = new Microsoft.Robotics.Services.BasicStamp2.Proxy.Config();
            _state.MotorSpeed = new Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed();
            _state.Sensors = new Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors();

            Receive<Microsoft.Robotics.Services.BasicStamp2.Proxy.Get>(op => op.ResponsePort.Post((Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState)_state.Clone()));
            Receive<Microsoft.Robotics.Services.BasicStamp2.Proxy.Replace>(op =>
            {
                // The service keeps its own copy; a member the new state leaves out starts empty,
                // as it does when the service starts.
                _state = (Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState)op.Body.Clone();
                _state.Configuration = _state.Configuration ?? new Microsoft.Robotics.Services.BasicStamp2.Proxy.Config();
                _state.MotorSpeed = _state.MotorSpeed ?? new Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed();
                _state.Sensors = _state.Sensors ?? new Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors();
                op.ResponsePort.Post(new Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType());
            });
            Receive<Microsoft.Robotics.Services.BasicStamp2.Proxy.QueryConfig>(op => op.ResponsePort.Post((Microsoft.Robotics.Services.BasicStamp2.Proxy.Config)_state.Configuration.Clone()));
            Receive<Microsoft.Robotics.Services.BasicStamp2.Proxy.QueryInfraRed>(op => op.ResponsePort.Post((Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors)_state.Sensors.Clone()));
            Receive<Microsoft.Robotics.Services.BasicStamp2.Proxy.QueryMotorSpeed>(op => op.ResponsePort.Post((Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed)_state.MotorSpeed.Clone()));

            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.UpdateConfig, Microsoft.Robotics.Services.BasicStamp2.Proxy.Config>(body => _state.Configuration = body);
            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.UpdateAutonomousMode, Microsoft.Robotics.Services.BasicStamp2.Proxy.AutonomousMode>(body => _state.AutonomousMode = body.Mode);
            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.UpdateMotorSpeed, Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed>(body =>
            {
                // A side that is not given keeps its speed.
                _state.MotorSpeed.LeftSpeed = body.LeftSpeed ?? _state.MotorSpeed.LeftSpeed;
                _state.MotorSpeed.RightSpeed = body.RightSpeed ?? _state.MotorSpeed.RightSpeed;
            });
            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.SensorsChanged, Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors>(body =>
            {
                _state.Sensors = body;
                foreach (Microsoft.Ccr.Core.IPort subscriber in _subscribers)
                    subscriber.PostUnknownType(new Microsoft.Robotics.Services.BasicStamp2.Proxy.SensorsChanged((Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors)body.Clone()));
            });
            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.SetPins, Microsoft.Robotics.Services.BasicStamp2.Proxy.Pins>(_boardCommands.Add);
            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.PlayTone, Microsoft.Robotics.Services.BasicStamp2.Proxy.Tone>(_boardCommands.Add);
            Update<Microsoft.Robotics.Services.BasicStamp2.Proxy.ExecuteBehavior, Microsoft.Robotics.Services.BasicStamp2.Proxy.Behavior>(_boardCommands.Add);

            Receive<Microsoft.Robotics.Services.BasicStamp2.Proxy.Subscribe>(op =>
            {
                _subscribers.Add(op.NotificationPort);
                op.ResponsePort.Post(new Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType());
            });
            Receive<Microsoft.Dss.Core.DsspHttp.HttpGet>(op => op.ResponsePort.Post(new Microsoft.Dss.Core.DsspHttp.HttpResponseType { Body = _state.Clone() }));
            Receive<Microsoft.Dss.Core.DsspHttp.HttpPost>(op => op.ResponsePort.Post(new Microsoft.Dss.Core.DsspHttp.HttpResponseType { Body = _state.Clone() }));
            Receive<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup>(op => op.ResponsePort.Post(new Microsoft.Dss.ServiceModel.Dssp.LookupResponse { Contract = Microsoft.Robotics.Services.BasicStamp2.Proxy.Contract.Identifier }));
            Receive<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop>(op =>
            {
                op.ResponsePort.Post(new Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType());
                // From here on every operation waits in its port, untaken.
                _drop();
            });
        }

        /// <summary>
        /// The port that operations are posted to.
        /// </summary>
        public Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStamp2Operations MainPort
        {
            get { return _mainPort; }
        }

        /// <summary>
        /// The bodies of the SetPins, PlayTone and ExecuteBehavior operations, in the order the
        /// board was given them.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<object> BoardCommands
        {
            get { return _boardCommands; }
        }

        private void Receive<TOperation>(System.Action<TOperation> handler)
        {
            Microsoft.Ccr.Core.Port<TOperation> port = (Microsoft.Ccr.Core.Port<TOperation>)_mainPort[typeof(TOperation)];
            port.RegisterReceiver(handler);
            _drop += () => port.RegisterReceiver(null);
        }

        private void Update<TOperation, TBody>(System.Action<TBody> apply)
            where TOperation : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<TBody, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
            where TBody : Microsoft.Dss.Core.IDssSerializable
        {
            Receive<TOperation>(op =>
            {
                // A copy of the body, so that the caller's later changes to it reach neither the
                // state nor the board.
                apply((TBody)op.Body.Clone());
                op.ResponsePort.Post(new Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType());
            });
        }
    }
}
