namespace Microsoft.Robotics.Services.BasicStamp2.Proxy
{
        using xml = System.Xml.Serialization;
        using soap = System.Xml.Serialization;
        using System;
        using dssp = Microsoft.Dss.ServiceModel.Dssp;
        using dssphttp = Microsoft.Dss.ServiceModel.DsspHttp;
        using pxy = Microsoft.Dss.ServiceModel.Dssp;
        using partner = Microsoft.Dss.ServiceModel.Dssp;

        using W3C.Soap;
    
        /// <summary>
        /// Holds the contract identifier and the entry points for starting the service; it is not
        /// itself sent as data.
        /// </summary>
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
         public sealed class Contract 
         {
             /// <summary>
             /// The unique identifier for the service
             /// </summary>
             ///<remarks>
             /// This is the identifier that is used by the DSS Runtime to connect service
             /// instances to this contract assembly
             ///</remarks>
             public const String Identifier = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html";

            /// <summary>
            /// Retrieves the service description for this service
            /// </summary>
            public static System.Collections.Generic.List<Microsoft.Dss.Services.ContractModel.ServiceSummary> ServiceModel()
            {
                // The loader reads the service summaries from the contract assembly's own
                // metadata, so the result follows the types declared in this assembly.
                Microsoft.Dss.Services.ContractManager.ServiceSummaryLoader loader = new Microsoft.Dss.Services.ContractManager.ServiceSummaryLoader();

                // get the service description from the assembly
                return loader.GetServiceSummaries(typeof(Contract).Assembly);
            }

            /// <summary>
            /// Creates the service for this contract.
            /// </summary>
            /// <param name="contructorServicePort">The Constructor port</param>
            /// <returns>
            /// An instance of the service for this contract
            /// </returns>
            public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(
                            Microsoft.Dss.Services.Constructor.ConstructorPort contructorServicePort,
                            params Microsoft.Dss.ServiceModel.Dssp.PartnerType [] partners)
            {
                // The caller receives this port and waits on it for the CreateResponse; nothing is
                // sent on it here.
                Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> contractServicePort = new Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse>();

                // pre-load the service state into the construct message
                Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType serviceInfo = new Microsoft.Dss.ServiceModel.Dssp.ServiceInfoType(Contract.Identifier, null);
                // A null partner array leaves the partner list unset; a non-null array, even an
                // empty one, is copied into a new list so later changes to the caller's array do
                // not affect the request.
                if (partners != null)
                {
                    serviceInfo.PartnerList = new System.Collections.Generic.List<Microsoft.Dss.ServiceModel.Dssp.PartnerType>(partners);
                }
            
                // The Create message carries the service info and the response port, so the
                // constructor service can answer on that port.
                Microsoft.Dss.Services.Constructor.Create contractCreateService = new Microsoft.Dss.Services.Constructor.Create(serviceInfo, contractServicePort);
            
                // Posting is asynchronous; the service may not exist yet when this method returns.
                contructorServicePort.Post(contractCreateService);
                    
                // The caller must receive from this port to learn whether creation succeeded or
                // failed.
                return contractServicePort;
            }


            /// <summary>
            /// Creates the service for this contract.
            /// </summary>
            /// <param name="contructorServicePort">The Constructor port</param>
            /// <returns>
            /// An instance of the service for this contract
            /// </returns>
            public static Microsoft.Dss.ServiceModel.Dssp.DsspResponsePort<Microsoft.Dss.ServiceModel.Dssp.CreateResponse> CreateService(
                            Microsoft.Dss.Services.Constructor.ConstructorPort contructorServicePort
            )
            {
                // The cast picks the params overload with a null array, which means no partners.
                return CreateService(contructorServicePort, (Microsoft.Dss.ServiceModel.Dssp.PartnerType[])null);
            }
        }
        
        
        ///<summary>
        ///Configuration information required to launch the service.
        ///</summary>
        [System.ComponentModel.Description("The BASIC Stamp's configuration state.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("BasicStampState", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class BasicStampState : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
            /// <summary>
            /// Specifies the BASIC Stamp's low level I/O configuration parameters.
            /// </summary>
            private Microsoft.Robotics.Services.BasicStamp2.Proxy.Config _configuration;
            /// <summary>
            /// Specifies the BASIC Stamp's low level I/O configuration parameters.
            /// </summary>
            [System.ComponentModel.Description("Configuration details.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public Microsoft.Robotics.Services.BasicStamp2.Proxy.Config Configuration
            {
                get{ return _configuration; }
                set{ _configuration = value; }
            }
        
            /// <summary>
            /// Specifies if the BASIC Stamp is in autonomous mode or if it is controlled by the PC.
            /// </summary>
            private bool _autonomousMode;
            /// <summary>
            /// Specifies if the BASIC Stamp is in autonomous mode or if it is controlled by the PC.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Specifies if the BASIC Stamp is in autonomous mode or if it is controlled by the PC.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public bool AutonomousMode
            {
                get{ return _autonomousMode; }
                set{ _autonomousMode = value; }
            }
        
            /// <summary>
            /// Specifies if the BASIC Stamp is currently connected.
            /// </summary>
            private bool _connected;
            /// <summary>
            /// Specifies if the BASIC Stamp is currently connected.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Specifies if the BASIC Stamp is currently connected.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public bool Connected
            {
                get{ return _connected; }
                set{ _connected = value; }
            }
        
            /// <summary>
            /// Specifies the current frame count.
            /// </summary>
            private int _frameCounter;
            /// <summary>
            /// Specifies the current frame count.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Specifies the current frame count.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public int FrameCounter
            {
                get{ return _frameCounter; }
                set{ _frameCounter = value; }
            }
        
            /// <summary>
            /// Specifies how many connection attempts were made.
            /// </summary>
            private int _connectAttempts;
            /// <summary>
            /// Specifies how many connection attempts were made.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Specifies how many connection attempts were made.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public int ConnectAttempts
            {
                get{ return _connectAttempts; }
                set{ _connectAttempts = value; }
            }
        
            /// <summary>
            /// Specifies the current left and right motor speed.
            /// </summary>
            private Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed _motorSpeed;
            /// <summary>
            /// Specifies the current left and right motor speed.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Specifies the current motor speed setting.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed MotorSpeed
            {
                get{ return _motorSpeed; }
                set{ _motorSpeed = value; }
            }
        
            /// <summary>
            /// Specifies the state of the BASIC Stamp's set of sensors.
            /// </summary>
            private Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors _sensors;
            /// <summary>
            /// Specifies the state of the BASIC Stamp's set of sensors.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Specifies the state of the BASIC Stamp's set of sensors.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors Sensors
            {
                get{ return _sensors; }
                set{ _sensors = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of BasicStampState.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. BasicStampState,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // The as-cast gives null for any other type, including a null target, so both
                // cases throw ArgumentException instead of writing into a wrong object.
                BasicStampState typedObject = target as BasicStampState;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                // Nested objects are cloned rather than shared, so later changes to the source
                // state's Configuration, MotorSpeed or Sensors do not reach the target. A null
                // member stays null in the target.
                typedObject.Configuration = this.Configuration == null ? null : (Microsoft.Robotics.Services.BasicStamp2.Proxy.Config)this.Configuration.Clone();
                // Value-type members are copied directly.
                typedObject.AutonomousMode = this.AutonomousMode;
                typedObject.Connected = this.Connected;
                typedObject.FrameCounter = this.FrameCounter;
                typedObject.ConnectAttempts = this.ConnectAttempts;
                typedObject.MotorSpeed = this.MotorSpeed == null ? null : (Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed)this.MotorSpeed.Clone();
                typedObject.Sensors = this.Sensors == null ? null : (Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors)this.Sensors.Clone();
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                // A fresh instance is built, so the clone never shares nested objects with this
                // one.
                BasicStampState clone = new BasicStampState();
                // Same deep-copy rule as CopyTo: each non-null nested object is cloned through
                // its own Clone, each null member stays null.
                clone.Configuration = this.Configuration == null ? null : (Microsoft.Robotics.Services.BasicStamp2.Proxy.Config)this.Configuration.Clone();
                clone.AutonomousMode = this.AutonomousMode;
                clone.Connected = this.Connected;
                clone.FrameCounter = this.FrameCounter;
                clone.ConnectAttempts = this.ConnectAttempts;
                clone.MotorSpeed = this.MotorSpeed == null ? null : (Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed)this.MotorSpeed.Clone();
                clone.Sensors = this.Sensors == null ? null : (Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors)this.Sensors.Clone();
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // Wire layout, in this order: presence byte and Config, AutonomousMode, Connected,
                // FrameCounter, ConnectAttempts, presence byte and MotorSpeed, presence byte and
                // Sensors. With every member present this is 1+8+1+1+4+4+1+18+1+4 = 43 bytes; with
                // all three objects null it is 1+1+1+4+4+1+1 = 13 bytes.
                if(Configuration == null)
                    writer.Write((byte)0);
                else
                {
                    // The 1 flag tells Deserialize to read a nested Config (two Int32 values, 8
                    // bytes) right after it; a 0 flag means nothing follows for this member.
                    writer.Write((byte)1);
                    this.Configuration.Serialize(writer);
                }
                // BinaryWriter writes each bool as one byte and each Int32 as four little-endian
                // bytes, so these four fields always take 10 bytes.
                writer.Write(AutonomousMode);
                writer.Write(Connected);
                writer.Write(FrameCounter);
                writer.Write(ConnectAttempts);
                // MotorSpeed carries its own per-speed presence bytes inside, so its body is 2 to
                // 18 bytes long depending on which speeds are set.
                if(this.MotorSpeed == null)
                    writer.Write((byte)0);
                else
                {
                    writer.Write((byte)1);
                    this.MotorSpeed.Serialize(writer);
                }
                if(this.Sensors == null)
                    writer.Write((byte)0);
                else
                {
                    writer.Write((byte)1);
                    this.Sensors.Serialize(writer);
                }
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Reading must mirror Serialize field for field; the flag byte tells whether a
                // Config body follows, and a zero flag reads nothing more for this member before
                // moving on to the two booleans.
                if(reader.ReadByte() != 0)
                {
                    this.Configuration = (Microsoft.Robotics.Services.BasicStamp2.Proxy.Config)new Microsoft.Robotics.Services.BasicStamp2.Proxy.Config().Deserialize(reader);
                }
                this.AutonomousMode = reader.ReadBoolean();
                this.Connected = reader.ReadBoolean();
                this.FrameCounter = reader.ReadInt32();
                this.ConnectAttempts = reader.ReadInt32();
                // The MotorSpeed flag is read only after both Int32 counters; changing the field
                // order here without changing Serialize shifts every later read.
                if(reader.ReadByte() != 0)
                {
                    this.MotorSpeed = (Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed)new Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed().Deserialize(reader);
                }
                // Sensors is the last member on the wire; a stream cut short before this flag
                // makes ReadByte throw EndOfStreamException.
                if(reader.ReadByte() != 0)
                {
                    this.Sensors = (Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors)new Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors().Deserialize(reader);
                }
                // Returns this same instance, filled in place, so callers can chain the call on a
                // freshly created object as the nested reads above do.
                return this;
            }    
            
        }

        
        ///<summary>
        ///Specifies the BASIC Stamp's low level I/O configuration parameters.
        ///</summary>
        [System.ComponentModel.Description("The BASIC Stamp's low level configuration parameters.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("Config", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class Config : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
            /// <summary>
            /// Specifies the delay (in ms) for accessing the serial port.
            /// </summary>
            private int _delay;
            /// <summary>
            /// Specifies the delay (in ms) for accessing the serial port.
            /// </summary>
            [System.ComponentModel.Description("Specifies the delay (in ms) for accessing the serial port.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public int Delay
            {
                get{ return _delay; }
                set{ _delay = value; }
            }
        
            /// <summary>
            /// Specifies the serial port number used for connecting to the BASIC Stamp.
            /// </summary>
            private int _serialPort;
            /// <summary>
            /// Specifies the serial port number used for connecting to the BASIC Stamp.
            /// </summary>
            [System.ComponentModel.Description("Specifies the serial port number used for connecting to the BASIC Stamp.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public int SerialPort
            {
                get{ return _serialPort; }
                set{ _serialPort = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of Config.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. Config,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                Config typedObject = target as Config;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                typedObject.Delay = this.Delay;
                typedObject.SerialPort = this.SerialPort;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                // Both members are ints, so a member-wise copy is a full copy.
                Config clone = new Config();
                clone.Delay = this.Delay;
                clone.SerialPort = this.SerialPort;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // Two Int32 values, Delay then SerialPort, always 8 bytes; BasicStampState relies
                // on this fixed size when it nests a Config.
                writer.Write(Delay);
                writer.Write(SerialPort);
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Order must match Serialize: Delay first, then SerialPort.
                this.Delay = reader.ReadInt32();
                this.SerialPort = reader.ReadInt32();
                return this;
            }    
            
        }
        
        ///<summary>
        ///Specifies the state of the BASIC Stamp's set of sensors.
        ///</summary>
        [System.ComponentModel.Description("Specifies the state of the BASIC Stamp's set of sensors.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("Sensors", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class Sensors : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
        
            /// <summary>
            /// Default constructor for Sensors.
            /// </summary>
            public Sensors()
            {
            }
            
            /// <summary>
            /// Constructor for Sensors that takes one instance for each field.
            /// </summary>
            public Sensors(
                    bool iRLeft,
                    bool iRRight,
                    bool whiskerLeft,
                    bool whiskerRight)
            {
                // Fields are set in the same order as the DataMemberConstructor Order values on
                // the properties.
                this._iRLeft = iRLeft;
                this._iRRight = iRRight;
                this._whiskerLeft = whiskerLeft;
                this._whiskerRight = whiskerRight;
            }
            /// <summary>
            /// Identifies the left IR sensor's value.
            /// </summary>
            private bool _iRLeft;
            /// <summary>
            /// Identifies the left IR sensor's value.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Identifies the left IR sensor's value.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 1)]
            public bool IRLeft
            {
                get{ return _iRLeft; }
                set{ _iRLeft = value; }
            }
        
            /// <summary>
            /// Identifies the right IR sensor's value.
            /// </summary>
            private bool _iRRight;
            /// <summary>
            /// Identifies the right IR sensor's value.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Identifies the right IR sensor's value.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 2)]
            public bool IRRight
            {
                get{ return _iRRight; }
                set{ _iRRight = value; }
            }
        
            /// <summary>
            /// Identifies the left whisker's value.
            /// </summary>
            private bool _whiskerLeft;
            /// <summary>
            /// Identifies the left whisker's value.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Identifies the left whisker's value.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 3)]
            public bool WhiskerLeft
            {
                get{ return _whiskerLeft; }
                set{ _whiskerLeft = value; }
            }
        
            /// <summary>
            /// Identifies the right whisker's value.
            /// </summary>
            private bool _whiskerRight;
            /// <summary>
            /// Identifies the right whisker's value.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Identifies the right whisker's value.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 4)]
            public bool WhiskerRight
            {
                get{ return _whiskerRight; }
                set{ _whiskerRight = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of Sensors.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. Sensors,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                Sensors typedObject = target as Sensors;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                typedObject.IRLeft = this.IRLeft;
                typedObject.IRRight = this.IRRight;
                typedObject.WhiskerLeft = this.WhiskerLeft;
                typedObject.WhiskerRight = this.WhiskerRight;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                // All members are booleans, so a member-wise copy is a full copy.
                Sensors clone = new Sensors();
                clone.IRLeft = this.IRLeft;
                clone.IRRight = this.IRRight;
                clone.WhiskerLeft = this.WhiskerLeft;
                clone.WhiskerRight = this.WhiskerRight;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // Four booleans, one byte each, always 4 bytes in the fixed order IRLeft, IRRight,
                // WhiskerLeft, WhiskerRight.
                writer.Write(IRLeft);
                writer.Write(IRRight);
                writer.Write(WhiskerLeft);
                writer.Write(WhiskerRight);
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Reads back in the same order Serialize wrote them.
                this.IRLeft = reader.ReadBoolean();
                this.IRRight = reader.ReadBoolean();
                this.WhiskerLeft = reader.ReadBoolean();
                this.WhiskerRight = reader.ReadBoolean();
                return this;
            }    
            
        }
        
        ///<summary>
        ///Specifies the current left and right motor speed.
        ///</summary>
        [System.ComponentModel.Description("Specifies the current left and right motor speed.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("MotorSpeed", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class MotorSpeed : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
        
            /// <summary>
            /// Default constructor for MotorSpeed.
            /// </summary>
            public MotorSpeed()
            {
            }
            
            /// <summary>
            /// Constructor for MotorSpeed that takes one instance for each field.
            /// </summary>
            public MotorSpeed(
                    System.Nullable<double> leftSpeed,
                    System.Nullable<double> rightSpeed)
            {
                // Either speed may be null, meaning no value is given for that side.
                this._leftSpeed = leftSpeed;
                this._rightSpeed = rightSpeed;
            }
            /// <summary>
            /// Identifies the left motor's speed setting.
            /// </summary>
            private System.Nullable<double> _leftSpeed;
            /// <summary>
            /// Identifies the left motor's speed setting.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Identifies the left motor's speed setting.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 1)]
            public System.Nullable<double> LeftSpeed
            {
                get{ return _leftSpeed; }
                set{ _leftSpeed = value; }
            }
        
            /// <summary>
            /// Identifies the right motor's speed setting.
            /// </summary>
            private System.Nullable<double> _rightSpeed;
            /// <summary>
            /// Identifies the right motor's speed setting.
            /// </summary>
            [System.ComponentModel.Browsable(false)]
            [System.ComponentModel.Description("Identifies the right motor's speed setting.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 2)]
            public System.Nullable<double> RightSpeed
            {
                get{ return _rightSpeed; }
                set{ _rightSpeed = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of MotorSpeed.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. MotorSpeed,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                MotorSpeed typedObject = target as MotorSpeed;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                // Nullable doubles are value types, so null and set speeds both copy as they are.
                typedObject.LeftSpeed = this.LeftSpeed;
                typedObject.RightSpeed = this.RightSpeed;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                // A set speed and a null speed both carry over unchanged to the clone.
                MotorSpeed clone = new MotorSpeed();
                clone.LeftSpeed = this.LeftSpeed;
                clone.RightSpeed = this.RightSpeed;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // Each speed goes out as a presence byte followed, only when a value is set, by an
                // 8-byte double. Both set gives 18 bytes, both null gives 2, one set gives 10.
                if(LeftSpeed == null)
                    writer.Write((byte)0);
                else
                {
                    writer.Write((byte)1);
                    writer.Write(LeftSpeed.Value);
                }
                if(RightSpeed == null)
                    writer.Write((byte)0);
                else
                {
                    writer.Write((byte)1);
                    writer.Write(RightSpeed.Value);
                }
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // The flag byte decides whether eight more bytes are read; a zero flag reads no
                // double and moves straight to the next flag.
                if(reader.ReadByte() != 0)
                    this.LeftSpeed = reader.ReadDouble();
                // This flag must be read even when the left speed was absent, because Serialize
                // always writes both flags.
                if(reader.ReadByte() != 0)
                    this.RightSpeed = reader.ReadDouble();
                // Returns this instance after filling it in place.
                return this;
            }    
            
        }

        
        ///<summary>
        ///Specifies if the BASIC Stamp is in autonomous mode or if it is controlled by the PC.
        ///</summary>
        [System.ComponentModel.Description("Specifies if the BASIC Stamp is in autonomous mode or if it is controlled by the PC.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("AutonomousMode", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class AutonomousMode : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
            /// <summary>
            /// Identifies the current operational mode (true = autonomous mode).
            /// </summary>
            private bool _mode;
            /// <summary>
            /// Identifies the current operational mode (true = autonomous mode).
            /// </summary>
            [System.ComponentModel.Description("Identifies the current operational mode (true = autonomous mode).")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            public bool Mode
            {
                get{ return _mode; }
                set{ _mode = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of AutonomousMode.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. AutonomousMode,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                AutonomousMode typedObject = target as AutonomousMode;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                typedObject.Mode = this.Mode;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                AutonomousMode clone = new AutonomousMode();
                clone.Mode = this.Mode;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // A single byte on the wire.
                writer.Write(Mode);
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Reads the one byte written by Serialize.
                this.Mode = reader.ReadBoolean();
                return this;
            }    
            
        }
        
        ///<summary>
        ///Specifies settings for up to two I/O pins.
        ///</summary>
        [System.ComponentModel.Description("Specifies settings for up to two I/O pins.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("Pins", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class Pins : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
        
            /// <summary>
            /// Default constructor for Pins.
            /// </summary>
            public Pins()
            {
            }
            
            /// <summary>
            /// Constructor for Pins that takes one instance for each field.
            /// </summary>
            public Pins(
                    byte pin1,
                    byte op1,
                    byte pin2,
                    byte op2)
            {
                // Arguments follow the DataMemberConstructor Order values: first pin, its
                // operation, second pin, its operation.
                this._pin1 = pin1;
                this._op1 = op1;
                this._pin2 = pin2;
                this._op2 = op2;
            }
            /// <summary>
            /// Number of the first pin.
            /// </summary>
            private byte _pin1;
            /// <summary>
            /// Number of the first pin.
            /// </summary>

            [System.ComponentModel.Description("Number of the first pin.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 1)]
            public byte Pin1
            {
                get{ return _pin1; }
                set{ _pin1 = value; }
            }
        
            /// <summary>
            /// Operation for first pin.
            /// </summary>
            private byte _op1;
            /// <summary>
            /// Operation for first pin.
            /// </summary>
            [System.ComponentModel.Description("Operation for first pin.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 2)]
            public byte Op1
            {
                get{ return _op1; }
                set{ _op1 = value; }
            }
        
            /// <summary>
            /// Number of the second pin.
            /// </summary>
            private byte _pin2;
            /// <summary>
            /// Number of the second pin.
            /// </summary>
            [System.ComponentModel.Description("Number of the second pin.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 3)]
            public byte Pin2
            {
                get{ return _pin2; }
                set{ _pin2 = value; }
            }
        
            /// <summary>
            /// Operation for second pin.
            /// </summary>
            private byte _op2;
            /// <summary>
            /// Operation for second pin.
            /// </summary>
            [System.ComponentModel.Description("Operation for second pin.")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 4)]
            public byte Op2
            {
                get{ return _op2; }
                set{ _op2 = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of Pins.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. Pins,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                Pins typedObject = target as Pins;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                typedObject.Pin1 = this.Pin1;
                typedObject.Op1 = this.Op1;
                typedObject.Pin2 = this.Pin2;
                typedObject.Op2 = this.Op2;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                Pins clone = new Pins();
                clone.Pin1 = this.Pin1;
                clone.Op1 = this.Op1;
                clone.Pin2 = this.Pin2;
                clone.Op2 = this.Op2;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // Four single bytes in constructor order, always 4 bytes; pin numbers and
                // operations are written raw with no range check.
                writer.Write(Pin1);
                writer.Write(Op1);
                writer.Write(Pin2);
                writer.Write(Op2);
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Each ReadByte takes exactly one byte, matching the four written by Serialize.
                this.Pin1 = reader.ReadByte();
                this.Op1 = reader.ReadByte();
                this.Pin2 = reader.ReadByte();
                this.Op2 = reader.ReadByte();
                return this;
            }    
            
        }

        
        /// <summary>
        /// Message carrying a speaker tone request with frequency and duration.
        /// </summary>
        [System.ComponentModel.Description("Sound a Tone on the Speaker.")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("Tone", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class Tone : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
        
            /// <summary>
            /// Default constructor for Tone.
            /// </summary>
            public Tone()
            {
            }
            
            /// <summary>
            /// Constructor for Tone that takes one instance for each field.
            /// </summary>
            public Tone(
                    int frequency,
                    int duration)
            {
                // Values are stored as given; no rounding or range check is done here.
                this._frequency = frequency;
                this._duration = duration;
            }
            /// <summary>
            /// Frequency in Hz (rounded to nearest 50Hz).
            /// </summary>
            private int _frequency;
            /// <summary>
            /// Frequency in Hz (rounded to nearest 50Hz).
            /// </summary>
            [System.ComponentModel.Description("Frequency in Hz (rounded to nearest 50Hz).")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 1)]
            public int Frequency
            {
                get{ return _frequency; }
                set{ _frequency = value; }
            }
        
            /// <summary>
            /// Duration in Milliseconds (rounded to nearest 50ms).
            /// </summary>
            private int _duration;
            /// <summary>
            /// Duration in Milliseconds (rounded to nearest 50ms).
            /// </summary>
            [System.ComponentModel.Description("Duration in Milliseconds (rounded to nearest 50ms).")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 2)]
            public int Duration
            {
                get{ return _duration; }
                set{ _duration = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of Tone.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. Tone,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                Tone typedObject = target as Tone;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                typedObject.Frequency = this.Frequency;
                typedObject.Duration = this.Duration;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                Tone clone = new Tone();
                clone.Frequency = this.Frequency;
                clone.Duration = this.Duration;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // Frequency then Duration as two Int32 values, 8 bytes; values are written as
                // given, so any rounding noted above is not done here.
                writer.Write(Frequency);
                writer.Write(Duration);
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Reads the two Int32 values in the same order Serialize wrote them.
                this.Frequency = reader.ReadInt32();
                this.Duration = reader.ReadInt32();
                return this;
            }    
            
        }


        /// <summary>
        /// Message asking the controller to run one of its built-in behaviours, named by a single
        /// character.
        /// </summary>
        [System.ComponentModel.Description("Execute pre-defined Behavior (in firmware).")]
        [Microsoft.Dss.Core.Attributes.DataContract()]
        [System.Xml.Serialization.XmlRootAttribute("Behavior", Namespace = "http://schemas.microsoft.com/robotics/2007/06/basicstamp2.html")]
        public class Behavior : System.ICloneable, Microsoft.Dss.Core.IDssSerializable
        {
        
            /// <summary>
            /// Default constructor for Behavior.
            /// </summary>
            public Behavior()
            {
            }
            
            /// <summary>
            /// Constructor for Behavior that takes one instance for each field.
            /// </summary>
            public Behavior(
                    char code,
                    int duration)
            {
                // Code and duration are stored as given; no check is made that the code names a
                // known behaviour.
                this._code = code;
                this._duration = duration;
            }
            /// <summary>
            /// Code (single character code for the Behavior).
            /// </summary>
            private char _code;
            /// <summary>
            /// Code (single character code for the Behavior).
            /// </summary>

            [System.ComponentModel.Description("Code (single character code for the Behavior).")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 1)]
            [System.ComponentModel.Browsable(false)]
            public char Code
            {
                get{ return _code; }
                set{ _code = value; }
            }
        
            /// <summary>
            /// Duration counter (multiple of 23ms).
            /// </summary>
            private int _duration;
            /// <summary>
            /// Duration counter (multiple of 23ms).
            /// </summary>
            [System.ComponentModel.Description("Duration counter (multiple of 23ms).")]
            [Microsoft.Dss.Core.Attributes.DataMember()]
            [Microsoft.Dss.Core.Attributes.DataMemberConstructor(Order = 2)]
            [System.ComponentModel.Browsable(false)]
            public int Duration
            {
                get{ return _duration; }
                set{ _duration = value; }
            }
        
        
            /// <summary>
            /// Copies the contents of this instance into the <paramref name="target"/> instance.
            /// </summary>
            /// <param name="target"><see cref="Microsoft.Dss.Core.IDssSerializable"/>, in this case an instance of Behavior.</param>
            /// <remarks>
            /// Implements cast to the type of the target argument,i.e. Behavior,
            /// and copies each member.
            /// </remarks>
            public virtual void CopyTo(Microsoft.Dss.Core.IDssSerializable target)
            {
                // Rejects a null target or one of another type with ArgumentException.
                Behavior typedObject = target as Behavior;
                if(typedObject == null)
                    throw new System.ArgumentException("CopyTo({0}) requires type {0}", this.GetType().FullName);
                typedObject.Code = this.Code;
                typedObject.Duration = this.Duration;
            }
        
            
            /// <summary>
            /// Clones the instance
            /// </summary>
            /// <returns>Clone of the current instance</returns>
            public virtual object Clone()
            {
                Behavior clone = new Behavior();
                clone.Code = this.Code;
                clone.Duration = this.Duration;
                return clone;
            }
            
            
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual void Serialize(System.IO.BinaryWriter writer)
            {
                // BinaryWriter writes a char in its text encoding, UTF-8 unless the writer was
                // built otherwise, so a code outside ASCII takes more than one byte; ReadChar in
                // Deserialize must use the same encoding.
                writer.Write(Code);
                writer.Write(Duration);
            }
                    
            /// <summary>
            /// Performs custom binary serialization
            /// </summary>
            public virtual object Deserialize(System.IO.BinaryReader reader)
            {
                // Reads the code with the reader's encoding, then the four-byte Int32 duration;
                // both ends must agree on the encoding for the duration to line up.
                this.Code = reader.ReadChar();
                this.Duration = reader.ReadInt32();
                return this;
            }    
            
        }

        /// <summary>
        /// Message asking for the whole service state.
        /// </summary>
        [System.ComponentModel.Description("Gets the BASIC Stamp's whole state.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class Get : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.ServiceModel.Dssp.GetRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for Get.
            /// </summary>
            public Get()
            {
            }

            /// <summary>
            /// Constructor for Get that takes its body.
            /// </summary>
            public Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message replacing the whole service state with its body.
        /// </summary>
        [System.ComponentModel.Description("Replaces the BASIC Stamp's whole state.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class Replace : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for Replace.
            /// </summary>
            public Replace()
            {
            }

            /// <summary>
            /// Constructor for Replace that takes its body.
            /// </summary>
            public Replace(Microsoft.Robotics.Services.BasicStamp2.Proxy.BasicStampState body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message asking for notifications to be posted to its notification port.
        /// </summary>
        [System.ComponentModel.Description("Subscribes to the BASIC Stamp's notifications.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class Subscribe : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for Subscribe.
            /// </summary>
            public Subscribe()
            {
            }

            /// <summary>
            /// Constructor for Subscribe that takes its body.
            /// </summary>
            public Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body)
                : base(body)
            {
            }

            /// <summary>
            /// The port that notifications are posted to.
            /// </summary>
            private Microsoft.Ccr.Core.IPort _notificationPort;
            /// <summary>
            /// The port that notifications are posted to.
            /// </summary>
            public Microsoft.Ccr.Core.IPort NotificationPort
            {
                get{ return _notificationPort; }
                set{ _notificationPort = value; }
            }
        }

        /// <summary>
        /// Message asking for the current configuration.
        /// </summary>
        [System.ComponentModel.Description("Queries the BASIC Stamp's configuration.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class QueryConfig : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Config, Microsoft.Ccr.Core.PortSet<Microsoft.Robotics.Services.BasicStamp2.Proxy.Config, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for QueryConfig.
            /// </summary>
            public QueryConfig()
            {
            }

            /// <summary>
            /// Constructor for QueryConfig that takes its body.
            /// </summary>
            public QueryConfig(Microsoft.Robotics.Services.BasicStamp2.Proxy.Config body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message asking for the current sensor values.
        /// </summary>
        [System.ComponentModel.Description("Queries the BASIC Stamp's infrared and whisker sensors.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class QueryInfraRed : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors, Microsoft.Ccr.Core.PortSet<Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for QueryInfraRed.
            /// </summary>
            public QueryInfraRed()
            {
            }

            /// <summary>
            /// Constructor for QueryInfraRed that takes its body.
            /// </summary>
            public QueryInfraRed(Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message asking for the current motor speeds.
        /// </summary>
        [System.ComponentModel.Description("Queries the BASIC Stamp's motor speeds.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class QueryMotorSpeed : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed, Microsoft.Ccr.Core.PortSet<Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for QueryMotorSpeed.
            /// </summary>
            public QueryMotorSpeed()
            {
            }

            /// <summary>
            /// Constructor for QueryMotorSpeed that takes its body.
            /// </summary>
            public QueryMotorSpeed(Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message setting the configuration to its body.
        /// </summary>
        [System.ComponentModel.Description("Updates the BASIC Stamp's configuration.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class UpdateConfig : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Config, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for UpdateConfig.
            /// </summary>
            public UpdateConfig()
            {
            }

            /// <summary>
            /// Constructor for UpdateConfig that takes its body.
            /// </summary>
            public UpdateConfig(Microsoft.Robotics.Services.BasicStamp2.Proxy.Config body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message setting the motor speeds given in its body.
        /// </summary>
        [System.ComponentModel.Description("Sets the BASIC Stamp's motor speeds.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class UpdateMotorSpeed : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for UpdateMotorSpeed.
            /// </summary>
            public UpdateMotorSpeed()
            {
            }

            /// <summary>
            /// Constructor for UpdateMotorSpeed that takes its body.
            /// </summary>
            public UpdateMotorSpeed(Microsoft.Robotics.Services.BasicStamp2.Proxy.MotorSpeed body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message reporting new sensor values; also sent to subscribers as a notification.
        /// </summary>
        [System.ComponentModel.Description("Indicates that the BASIC Stamp's sensors changed.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class SensorsChanged : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for SensorsChanged.
            /// </summary>
            public SensorsChanged()
            {
            }

            /// <summary>
            /// Constructor for SensorsChanged that takes its body.
            /// </summary>
            public SensorsChanged(Microsoft.Robotics.Services.BasicStamp2.Proxy.Sensors body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message setting the operational mode to its body.
        /// </summary>
        [System.ComponentModel.Description("Switches the BASIC Stamp between autonomous and PC-controlled mode.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class UpdateAutonomousMode : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.AutonomousMode, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for UpdateAutonomousMode.
            /// </summary>
            public UpdateAutonomousMode()
            {
            }

            /// <summary>
            /// Constructor for UpdateAutonomousMode that takes its body.
            /// </summary>
            public UpdateAutonomousMode(Microsoft.Robotics.Services.BasicStamp2.Proxy.AutonomousMode body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message setting the I/O pins given in its body.
        /// </summary>
        [System.ComponentModel.Description("Sets up to two of the BASIC Stamp's I/O pins.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class SetPins : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Pins, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for SetPins.
            /// </summary>
            public SetPins()
            {
            }

            /// <summary>
            /// Constructor for SetPins that takes its body.
            /// </summary>
            public SetPins(Microsoft.Robotics.Services.BasicStamp2.Proxy.Pins body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message playing the tone given in its body.
        /// </summary>
        [System.ComponentModel.Description("Plays a tone on the BASIC Stamp's speaker.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class PlayTone : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Tone, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for PlayTone.
            /// </summary>
            public PlayTone()
            {
            }

            /// <summary>
            /// Constructor for PlayTone that takes its body.
            /// </summary>
            public PlayTone(Microsoft.Robotics.Services.BasicStamp2.Proxy.Tone body)
                : base(body)
            {
            }
        }

        /// <summary>
        /// Message running the built-in behaviour given in its body.
        /// </summary>
        [System.ComponentModel.Description("Executes one of the BASIC Stamp's pre-defined behaviors.")]
        [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
        public class ExecuteBehavior : Microsoft.Dss.ServiceModel.Dssp.DsspOperation<Microsoft.Robotics.Services.BasicStamp2.Proxy.Behavior, Microsoft.Ccr.Core.PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault>>
        {
            /// <summary>
            /// Default constructor for ExecuteBehavior.
            /// </summary>
            public ExecuteBehavior()
            {
            }

            /// <summary>
            /// Constructor for ExecuteBehavior that takes its body.
            /// </summary>
            public ExecuteBehavior(Microsoft.Robotics.Services.BasicStamp2.Proxy.Behavior body)
                : base(body)
            {
            }
        }
}
