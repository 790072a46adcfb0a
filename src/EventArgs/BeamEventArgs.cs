using Rendario.Applications.Perseus.Base.Types;
using Rendario.Applications.SAL;
using Rendario.Common.Metadata;

namespace Plugin.SEM.Interfaces.EventArgs
{
    /// <summary>
    /// Tags a changed beam value with the beam it belongs to.
    /// </summary>
    public class BeamPropertyChangedEventArgs<T> : System.EventArgs
    {
        public BeamPropertyChangedEventArgs(BeamType beamType, T data)
        {
            BeamType = beamType;
            Data = data;
        }

        public BeamType BeamType { get; private set; }

        public T Data { get; private set; }
    }
    /// <summary>
    /// Tags changed limits with the beam they apply to; the limits go to the base class as its
    /// data.
    /// </summary>
    public class LimitsChangeEventArgs<T> : Rendario.Applications.Perseus.Base.Types.EventArgs<Limits<T>>
    {
        public LimitsChangeEventArgs(BeamType beamType, Limits<T> data)
            : base(data)
        {
            BeamType = beamType;
        }

        public BeamType BeamType { get; private set; }
    }


    /// <summary>
    /// A handler sets CancelPendingChange to veto the change before it is applied.
    /// </summary>
    public class PendingChangeEventArgs : System.EventArgs
    {
        //
        // Summary:
        //     Gets the name of the property whose value could be changed.
        //
        // Returns:
        //     The name of the property whose value could be changed.
        public string PropertyName { get; private set; }

        /// <summary>
        /// Settable so handlers can report a veto back to the raiser.
        /// </summary>
        public bool CancelPendingChange { get; set; }

        public object NewValue { get; private set; }

        public object OldValue { get; private set; }


        public PendingChangeEventArgs(string propertyName, object oldValue, object newValue)
        {
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }
    }

    // summary:
    //     Provides typed data for a pending property change.
    public class PendingChangeEventArgs<T> : PendingChangeEventArgs
    {
        /// <summary>
        /// Gets the value the property is about to be changed to.
        /// </summary>
        public new T NewValue { get; private set; }

        /// <summary>
        /// Gets the current value of the property.
        /// </summary>
        public new T OldValue { get; private set; }


        // Summary:
        //     Initializes a new instance of the PendingChangeEventArgs class.
        //
        // Parameters:
        //   oldValue:
        //     The current value of the property.
        //
        //   newValue:
        //     The value of the property the event applies to.
        public PendingChangeEventArgs(string propertyName, T oldValue, T newValue) : base(propertyName, oldValue, newValue)
        {
            // The new members hide the base ones, so the typed values must be stored here as well;
            // the base keeps boxed copies.
            this.NewValue = newValue;
            this.OldValue = oldValue;
        }
    }
}
