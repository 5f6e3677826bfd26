// Stand-in for the message-passing runtime's port library (Microsoft.Ccr.Core), which no package
// registry serves. It is plain and synchronous: there is no dispatcher and no thread; a posted item
// waits in its port until a caller takes it, or goes at once to the receiver registered there.

namespace Microsoft.Ccr.Core
{
    /// <summary>
    /// A port that takes an item of any type it carries.
    /// </summary>
    public interface IPort
    {
        /// <summary>
        /// Posts an item whose type is known only at run time.
        /// </summary>
        void PostUnknownType(object item);
    }

    /// <summary>
    /// A port for items of one type, kept in the order they were posted.
    /// </summary>
    public class Port<T> : Microsoft.Ccr.Core.IPort
    {
        private readonly System.Collections.Generic.Queue<T> _items = new System.Collections.Generic.Queue<T>();
        private System.Action<T> _receiver;

        /// <summary>
        /// Posts an item: the registered receiver runs on it at once; without one it waits in the port.
        /// </summary>
        public virtual void Post(T item)
        {
            if (_receiver != null)
                _receiver(item);
            else
                _items.Enqueue(item);
        }

        /// <summary>
        /// Takes the oldest item waiting in the port; false when there is none.
        /// </summary>
        public virtual bool Test(out T item)
        {
            return _items.TryDequeue(out item);
        }

        /// <summary>
        /// Registers the receiver that every later post runs; null removes it, so items wait again.
        /// </summary>
        public virtual void RegisterReceiver(System.Action<T> receiver)
        {
            _receiver = receiver;
        }

        /// <summary>
        /// Posts an item that must be of this port's type.
        /// </summary>
        public virtual void PostUnknownType(object item)
        {
            Post((T)item);
        }
    }

    /// <summary>
    /// A set of ports, one for each message type it was built with.
    /// </summary>
    public class PortSet : Microsoft.Ccr.Core.IPort
    {
        private readonly System.Collections.Generic.Dictionary<System.Type, Microsoft.Ccr.Core.IPort> _ports = new System.Collections.Generic.Dictionary<System.Type, Microsoft.Ccr.Core.IPort>();

        /// <summary>
        /// Builds one port for each of the given message types.
        /// </summary>
        public PortSet(params System.Type[] types)
        {
            foreach (System.Type type in types)
                _ports[type] = (Microsoft.Ccr.Core.IPort)System.Activator.CreateInstance(typeof(Microsoft.Ccr.Core.Port<>).MakeGenericType(type));
        }

        /// <summary>
        /// The port of the given message type.
        /// </summary>
        public Microsoft.Ccr.Core.IPort this[System.Type type]
        {
            get { return _ports[type]; }
        }

        /// <summary>
        /// Posts an item into the port of its own type.
        /// </summary>
        public virtual void PostUnknownType(object item)
        {
            this[item.GetType()].PostUnknownType(item);
        }
    }

    /// <summary>
    /// An answer port: it holds the answer of type <typeparamref name="T0"/> or a fault of type
    /// <typeparamref name="T1"/>.
    /// </summary>
    public class PortSet<T0, T1> : Microsoft.Ccr.Core.PortSet
    {
        /// <summary>
        /// Builds the two ports.
        /// </summary>
        public PortSet()
            : base(typeof(T0), typeof(T1))
        {
        }

        /// <summary>
        /// Posts an answer.
        /// </summary>
        public virtual void Post(T0 item)
        {
            ((Microsoft.Ccr.Core.Port<T0>)this[typeof(T0)]).Post(item);
        }

        /// <summary>
        /// Posts a fault.
        /// </summary>
        public virtual void Post(T1 item)
        {
            ((Microsoft.Ccr.Core.Port<T1>)this[typeof(T1)]).Post(item);
        }

        /// <summary>
        /// Takes what arrived, the answer before a fault; null when nothing has.
        /// </summary>
        public virtual object Test()
        {
            T0 answer;
            T1 fault;
            if (((Microsoft.Ccr.Core.Port<T0>)this[typeof(T0)]).Test(out answer))
                return answer;
            if (((Microsoft.Ccr.Core.Port<T1>)this[typeof(T1)]).Test(out fault))
                return fault;
            return null;
        }
    }
}

namespace Microsoft.Ccr.Core.Arbiters
{
}
