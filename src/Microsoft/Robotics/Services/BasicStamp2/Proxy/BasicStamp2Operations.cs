using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using Microsoft.Ccr.Core;
using Microsoft.Ccr.Core.Arbiters;
using System.ComponentModel.Design;
using W3C.Soap;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.Core.DsspHttp;

namespace Microsoft.Robotics.Services.BasicStamp2.Proxy
{
    /// <summary>
    /// Port for sending messages to ParallaxBasicStamp2 service
    /// </summary>
    [ServicePort()]
    [global::System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
    public class BasicStamp2Operations : PortSet
    {
        // static cast functions - for convenience and better syntax checking
        
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new LookupRequestType() ) instead of p.Post( new DsspDefaultLookup() )
        /// </summary>
        public static implicit operator Port<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup>(BasicStamp2Operations portSet)
        {
            // Casting a null port set gives a null port instead of throwing. Code that posts
            // through the result still has to check for null. The indexer looks the port up by
            // message type, so the type must be one of those passed to the constructor below;
            // every other cast in this class relies on the same rule.
            if (portSet == null) return null; else return (Port<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup>)portSet[typeof(Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new DropRequestType() ) instead of p.Post( new DsspDefaultDrop() )
        /// </summary>
        public static implicit operator Port<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop>)portSet[typeof(Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new GetRequestType() ) instead of p.Post( new Get() )
        /// </summary>
        public static implicit operator Port<Get>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<Get>)portSet[typeof(Get)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new ReplaceRequest() ) instead of p.Post( new Replace() )
        /// </summary>
        public static implicit operator Port<Replace>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<Replace>)portSet[typeof(Replace)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new SubscribeRequestType() ) instead of p.Post( new Subscribe() )
        /// </summary>
        public static implicit operator Port<Subscribe>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<Subscribe>)portSet[typeof(Subscribe)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new QueryConfig() ) instead of p.Post( new QueryConfig() )
        /// </summary>
        public static implicit operator Port<QueryConfig>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<QueryConfig>)portSet[typeof(QueryConfig)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new QueryInfraRed() ) instead of p.Post( new QueryInfraRed() )
        /// </summary>
        public static implicit operator Port<QueryInfraRed>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<QueryInfraRed>)portSet[typeof(QueryInfraRed)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new QueryMotorSpeed() ) instead of p.Post( new QueryMotorSpeed() )
        /// </summary>
        public static implicit operator Port<QueryMotorSpeed>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<QueryMotorSpeed>)portSet[typeof(QueryMotorSpeed)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new UpdateConfig() ) instead of p.Post( new UpdateConfig() )
        /// </summary>
        public static implicit operator Port<UpdateConfig>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<UpdateConfig>)portSet[typeof(UpdateConfig)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new UpdateMotorSpeed() ) instead of p.Post( new UpdateMotorSpeed() )
        /// </summary>
        public static implicit operator Port<UpdateMotorSpeed>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<UpdateMotorSpeed>)portSet[typeof(UpdateMotorSpeed)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new SensorsChanged() ) instead of p.Post( new SensorsChanged() )
        /// </summary>
        public static implicit operator Port<SensorsChanged>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<SensorsChanged>)portSet[typeof(SensorsChanged)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new UpdateAutonomousMode() ) instead of p.Post( new UpdateAutonomousMode() )
        /// </summary>
        public static implicit operator Port<UpdateAutonomousMode>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<UpdateAutonomousMode>)portSet[typeof(UpdateAutonomousMode)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new HttpGetRequestType() ) instead of p.Post( new HttpGet() )
        /// </summary>
        public static implicit operator Port<Microsoft.Dss.Core.DsspHttp.HttpGet>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<Microsoft.Dss.Core.DsspHttp.HttpGet>)portSet[typeof(Microsoft.Dss.Core.DsspHttp.HttpGet)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new HttpPostRequestType() ) instead of p.Post( new HttpPost() )
        /// </summary>
        public static implicit operator Port<Microsoft.Dss.Core.DsspHttp.HttpPost>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<Microsoft.Dss.Core.DsspHttp.HttpPost>)portSet[typeof(Microsoft.Dss.Core.DsspHttp.HttpPost)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new SetPins() ) instead of p.Post( new SetPins() )
        /// </summary>
        public static implicit operator Port<SetPins>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<SetPins>)portSet[typeof(SetPins)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new PlayTone() ) instead of p.Post( new PlayTone() )
        /// </summary>
        public static implicit operator Port<PlayTone>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<PlayTone>)portSet[typeof(PlayTone)];
        }
     
        /// <summary>
        /// For each message type that can be posted to this port set, a static cast is provided. This allows cleaner syntax for posting messages: 
        /// p.Post( new ExecuteBehavior() ) instead of p.Post( new ExecuteBehavior() )
        /// </summary>
        public static implicit operator Port<ExecuteBehavior>(BasicStamp2Operations portSet)
        {
            if (portSet == null) return null; else return (Port<ExecuteBehavior>)portSet[typeof(ExecuteBehavior)];
        }
        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup item)
        {
            // PostUnknownType routes the item to the port in this set that matches its runtime
            // type. These typed overloads exist so that a message type not carried by this port
            // set fails at compile time rather than at run time.
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Get item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Replace item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Subscribe item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(QueryConfig item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(QueryInfraRed item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(QueryMotorSpeed item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(UpdateConfig item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(UpdateMotorSpeed item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(SensorsChanged item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(UpdateAutonomousMode item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Microsoft.Dss.Core.DsspHttp.HttpGet item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(Microsoft.Dss.Core.DsspHttp.HttpPost item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(SetPins item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(PlayTone item)
        {
            base.PostUnknownType(item);
        }
                        

        /// <summary>
        /// Post Unknown Type
        /// </summary>
        public void Post(ExecuteBehavior item)
        {
            base.PostUnknownType(item);
        }
                        
        /// <summary>
        /// BasicStamp2Operations Constructor
        /// </summary>
        public BasicStamp2Operations()
            : 
        	base (typeof(Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup), typeof(Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop), typeof(Get), typeof(Replace), typeof(Subscribe), typeof(QueryConfig), typeof(QueryInfraRed), typeof(QueryMotorSpeed), typeof(UpdateConfig), typeof(UpdateMotorSpeed), typeof(SensorsChanged), typeof(UpdateAutonomousMode), typeof(Microsoft.Dss.Core.DsspHttp.HttpGet), typeof(Microsoft.Dss.Core.DsspHttp.HttpPost), typeof(SetPins), typeof(PlayTone), typeof(ExecuteBehavior))        {
            	
        }

        // -----------------Following section is optional, you can add convenience methods for each operation------------


        /// <summary>
        /// Sends a DsspDefaultLookup message
        /// </summary>
        /// <returns>LookupResponse from service or its fault port</returns>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup()
        {
            // The parameterless overloads build a default request body and hand it to the
            // operation's constructor, while the overloads that take a body create the operation
            // first and assign the body afterwards. Both paths end in the same state: an operation
            // with a non-null body whose response port is returned to the caller.
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup(new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType());
            this.Post(op);
            // The response port is returned after the operation has been posted, so a reply can
            // arrive before the caller attaches a receiver. CCR ports queue posted messages until
            // something receives them, so no reply is lost in that window. The caller must receive
            // from this port to see either the response or the Fault.
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a DsspDefaultLookup message
        /// </summary>
        /// <returns>LookupResponse from service or its fault port</returns>
        public virtual PortSet<LookupResponse, W3C.Soap.Fault> DsspDefaultLookup(Microsoft.Dss.ServiceModel.Dssp.LookupRequestType body)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultLookup();
            // A null body is replaced with a freshly constructed request, so the service never
            // receives an operation with a null body from this port. Passing null is therefore the
            // same as calling the parameterless overload.
            op.Body = body ?? new Microsoft.Dss.ServiceModel.Dssp.LookupRequestType(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a DsspDefaultDrop message
        /// </summary>
        /// <returns>DefaultDropResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop()
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop(new Microsoft.Dss.ServiceModel.Dssp.DropRequestType());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a DsspDefaultDrop message
        /// </summary>
        /// <returns>DefaultDropResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultDropResponseType, W3C.Soap.Fault> DsspDefaultDrop(Microsoft.Dss.ServiceModel.Dssp.DropRequestType body)
        {
            Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop op = new Microsoft.Dss.ServiceModel.Dssp.DsspDefaultDrop();
            op.Body = body ?? new Microsoft.Dss.ServiceModel.Dssp.DropRequestType(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a Get message
        /// </summary>
        /// <returns>BasicStampState from service or its fault port</returns>
        public virtual PortSet<BasicStampState, W3C.Soap.Fault> Get()
        {
            Get op = new Get(new Microsoft.Dss.ServiceModel.Dssp.GetRequestType());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a Get message
        /// </summary>
        /// <returns>BasicStampState from service or its fault port</returns>
        public virtual PortSet<BasicStampState, W3C.Soap.Fault> Get(Microsoft.Dss.ServiceModel.Dssp.GetRequestType body)
        {
            Get op = new Get();
            op.Body = body ?? new Microsoft.Dss.ServiceModel.Dssp.GetRequestType(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a Replace message
        /// </summary>
        /// <returns>DefaultReplaceResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> Replace()
        {
            // With no argument, this sends a newly constructed BasicStampState as the replacement.
            // The service then receives a default state rather than the state the caller currently
            // holds, so callers that mean to keep settings should pass their own state object.
            Replace op = new Replace(new BasicStampState());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a Replace message
        /// </summary>
        /// <returns>DefaultReplaceResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultReplaceResponseType, W3C.Soap.Fault> Replace(BasicStampState body)
        {
            Replace op = new Replace();
            // A null state is treated the same way as in the parameterless overload: a new default
            // BasicStampState is sent as the replacement.
            op.Body = body ?? new BasicStampState(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a Subscribe message
        /// </summary>
        /// <returns>SubscribeResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Ccr.Core.IPort notificationPort)
        {
            Subscribe op = new Subscribe();
            // This overload always sends a new default subscribe request. Only the notification
            // port comes from the caller, and it is assigned without a null check.
            op.Body = new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType();
            // Notifications from the service are posted to this port, not to the returned response
            // port. The response port only reports whether the subscription itself succeeded or
            // faulted.
            op.NotificationPort = notificationPort;
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a Subscribe message
        /// </summary>
        /// <returns>SubscribeResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.SubscribeResponseType, W3C.Soap.Fault> Subscribe(Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType body, Microsoft.Ccr.Core.IPort notificationPort)
        {
            Subscribe op = new Subscribe();
            // Unlike the body, the notification port is not defaulted when it is null. It is
            // passed through exactly as given.
            op.Body = body ?? new Microsoft.Dss.ServiceModel.Dssp.SubscribeRequestType(); 
            op.NotificationPort = notificationPort;
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a QueryConfig message
        /// </summary>
        /// <returns>Config from service or its fault port</returns>
        public virtual PortSet<Config, W3C.Soap.Fault> QueryConfig()
        {
            // An empty Config is sent as the request body. The configuration itself comes back on
            // the response port, not in this body.
            QueryConfig op = new QueryConfig(new Config());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a QueryConfig message
        /// </summary>
        /// <returns>Config from service or its fault port</returns>
        public virtual PortSet<Config, W3C.Soap.Fault> QueryConfig(Config body)
        {
            QueryConfig op = new QueryConfig();
            op.Body = body ?? new Config(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a QueryInfraRed message
        /// </summary>
        /// <returns>Sensors from service or its fault port</returns>
        public virtual PortSet<Sensors, W3C.Soap.Fault> QueryInfraRed(bool iRLeft, bool iRRight, bool whiskerLeft, bool whiskerRight)
        {
            // The four flags are copied into the request in the order iRLeft, iRRight,
            // whiskerLeft, whiskerRight, which matches the Sensors constructor's parameter order.
            // Swapping arguments at a call site swaps them in the request without any error,
            // because all four are of type bool.
            QueryInfraRed op = new QueryInfraRed(new Sensors(iRLeft, iRRight, whiskerLeft, whiskerRight));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a QueryInfraRed message
        /// </summary>
        /// <returns>Sensors from service or its fault port</returns>
        public virtual PortSet<Sensors, W3C.Soap.Fault> QueryInfraRed(Sensors body)
        {
            QueryInfraRed op = new QueryInfraRed();
            op.Body = body ?? new Sensors(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a QueryMotorSpeed message
        /// </summary>
        /// <returns>MotorSpeed from service or its fault port</returns>
        public virtual PortSet<MotorSpeed, W3C.Soap.Fault> QueryMotorSpeed(double? leftSpeed, double? rightSpeed)
        {
            // Either speed may be null, and the nulls are passed through to MotorSpeed unchanged.
            // This method does no range check on either value.
            QueryMotorSpeed op = new QueryMotorSpeed(new MotorSpeed(leftSpeed, rightSpeed));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a QueryMotorSpeed message
        /// </summary>
        /// <returns>MotorSpeed from service or its fault port</returns>
        public virtual PortSet<MotorSpeed, W3C.Soap.Fault> QueryMotorSpeed(MotorSpeed body)
        {
            QueryMotorSpeed op = new QueryMotorSpeed();
            op.Body = body ?? new MotorSpeed(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a UpdateConfig message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> UpdateConfig()
        {
            // With no argument, this sends a newly constructed Config as the update, not the
            // configuration the service currently holds.
            UpdateConfig op = new UpdateConfig(new Config());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a UpdateConfig message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> UpdateConfig(Config body)
        {
            UpdateConfig op = new UpdateConfig();
            op.Body = body ?? new Config(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a UpdateMotorSpeed message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> UpdateMotorSpeed(double? leftSpeed, double? rightSpeed)
        {
            // Both nullable speeds go into the request as given. Any limiting or interpretation of
            // null happens outside this class.
            UpdateMotorSpeed op = new UpdateMotorSpeed(new MotorSpeed(leftSpeed, rightSpeed));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a UpdateMotorSpeed message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> UpdateMotorSpeed(MotorSpeed body)
        {
            UpdateMotorSpeed op = new UpdateMotorSpeed();
            op.Body = body ?? new MotorSpeed(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a SensorsChanged message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SensorsChanged(bool iRLeft, bool iRRight, bool whiskerLeft, bool whiskerRight)
        {
            // The flags are passed in the same order as in QueryInfraRed. Here the Sensors body is
            // sent as an update rather than as a query.
            SensorsChanged op = new SensorsChanged(new Sensors(iRLeft, iRRight, whiskerLeft, whiskerRight));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a SensorsChanged message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SensorsChanged(Sensors body)
        {
            SensorsChanged op = new SensorsChanged();
            op.Body = body ?? new Sensors(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a UpdateAutonomousMode message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> UpdateAutonomousMode()
        {
            // A default AutonomousMode is sent when no body is given, so the resulting mode is
            // whatever that type's constructor produces.
            UpdateAutonomousMode op = new UpdateAutonomousMode(new AutonomousMode());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a UpdateAutonomousMode message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> UpdateAutonomousMode(AutonomousMode body)
        {
            UpdateAutonomousMode op = new UpdateAutonomousMode();
            op.Body = body ?? new AutonomousMode(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a HttpGet message
        /// </summary>
        /// <returns>HttpResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.Core.DsspHttp.HttpResponseType, W3C.Soap.Fault> HttpGet()
        {
            // The HTTP operations follow the same pattern as the others: the request is posted
            // through this port, and the reply or Fault comes back on the returned port.
            Microsoft.Dss.Core.DsspHttp.HttpGet op = new Microsoft.Dss.Core.DsspHttp.HttpGet(new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a HttpGet message
        /// </summary>
        /// <returns>HttpResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.Core.DsspHttp.HttpResponseType, W3C.Soap.Fault> HttpGet(Microsoft.Dss.Core.DsspHttp.HttpGetRequestType body)
        {
            Microsoft.Dss.Core.DsspHttp.HttpGet op = new Microsoft.Dss.Core.DsspHttp.HttpGet();
            op.Body = body ?? new Microsoft.Dss.Core.DsspHttp.HttpGetRequestType(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a HttpPost message
        /// </summary>
        /// <returns>HttpResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.Core.DsspHttp.HttpResponseType, W3C.Soap.Fault> HttpPost()
        {
            Microsoft.Dss.Core.DsspHttp.HttpPost op = new Microsoft.Dss.Core.DsspHttp.HttpPost(new Microsoft.Dss.Core.DsspHttp.HttpPostRequestType());
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a HttpPost message
        /// </summary>
        /// <returns>HttpResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.Core.DsspHttp.HttpResponseType, W3C.Soap.Fault> HttpPost(Microsoft.Dss.Core.DsspHttp.HttpPostRequestType body)
        {
            Microsoft.Dss.Core.DsspHttp.HttpPost op = new Microsoft.Dss.Core.DsspHttp.HttpPost();
            op.Body = body ?? new Microsoft.Dss.Core.DsspHttp.HttpPostRequestType(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a SetPins message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SetPins(byte pin1, byte op1, byte pin2, byte op2)
        {
            // The arguments are paired as (pin1, op1) and (pin2, op2) and passed to Pins in that
            // order. This method does not check any byte value.
            SetPins op = new SetPins(new Pins(pin1, op1, pin2, op2));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a SetPins message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> SetPins(Pins body)
        {
            SetPins op = new SetPins();
            op.Body = body ?? new Pins(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a PlayTone message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> PlayTone(int frequency, int duration)
        {
            // The frequency and duration are passed to Tone unchanged. Zero or negative values are
            // not rejected here.
            PlayTone op = new PlayTone(new Tone(frequency, duration));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a PlayTone message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> PlayTone(Tone body)
        {
            PlayTone op = new PlayTone();
            op.Body = body ?? new Tone(); 
            this.Post(op);
            return op.ResponsePort;
        }
     

        /// <summary>
        /// Sends a ExecuteBehavior message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> ExecuteBehavior(char code, int duration)
        {
            // The behaviour code and duration are passed to Behavior unchanged. This method does
            // not check either value.
            ExecuteBehavior op = new ExecuteBehavior(new Behavior(code, duration));
            this.Post(op);
            return op.ResponsePort;
        }
     
        /// <summary>
        /// Sends a ExecuteBehavior message
        /// </summary>
        /// <returns>DefaultUpdateResponseType from service or its fault port</returns>
        public virtual PortSet<Microsoft.Dss.ServiceModel.Dssp.DefaultUpdateResponseType, W3C.Soap.Fault> ExecuteBehavior(Behavior body)
        {
            ExecuteBehavior op = new ExecuteBehavior();
            // A null body is replaced with a default Behavior, so a behaviour request is still
            // posted even when the caller passes null.
            op.Body = body ?? new Behavior(); 
            this.Post(op);
            return op.ResponsePort;
        }
     
    }

}
