// Stand-in for the runtime's constructor service, which starts services by contract. It starts
// nothing: it answers each Create with the address that the new service instance would have,
// computed from the requested contract identifier.

namespace Microsoft.Dss.Services.Constructor
{
    /// <summary>
    /// Answers each <see cref="Microsoft.Dss.Services.Constructor.Create"/> posted to its port.
    /// </summary>
    public class ConstructorService
    {
        private readonly Microsoft.Dss.Services.Constructor.ConstructorPort _mainPort = new Microsoft.Dss.Services.Constructor.ConstructorPort();

        /// <summary>
        /// Starts taking the Create messages posted to <see cref="MainPort"/>.
        /// </summary>
        public ConstructorService()
        {
            _mainPort.RegisterReceiver(OnCreate);
        }

        /// <summary>
        /// The port that Create messages are posted to.
        /// </summary>
        public Microsoft.Dss.Services.Constructor.ConstructorPort MainPort
        {
            get { return _mainPort; }
        }

        private void OnCreate(Microsoft.Dss.Services.Constructor.Create create)
        {
            // The address is the last part of the contract identifier without its extension,
            // so "http://host/2007/06/bsdrive.html" gives "/bsdrive".
            string name = System.IO.Path.GetFileNameWithoutExtension(new System.Uri(create.Body.Contract).AbsolutePath);
            create.ResponsePort.Post(new Microsoft.Dss.ServiceModel.Dssp.CreateResponse { Service = "/" + name });
        }
    }
}
