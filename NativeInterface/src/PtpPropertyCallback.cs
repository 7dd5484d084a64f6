/*
 * Pairs a property code with a handler, so a property change reaches the handler only when its
 * code matches; Equals finds a registration by code and handler.
 */
namespace NativeInterface
{
    public class PtpPropertyCallback
    {
        public delegate void PtpPropertyChangedDelegate(PtpProperty p);

        public uint PropertyCode { get; private set; }

        private event PtpPropertyChangedDelegate Callback;

        internal void InvokePropertyChanged(PtpProperty property)
        {
            PtpPropertyChangedDelegate handler = Callback;

            if (handler == null)
                return;

            // Changes for other property codes are dropped silently.
            if (property.PropertyCode != PropertyCode)
                return;

            Callback(property);
        }

        public PtpPropertyCallback(uint propertyCode, PtpPropertyChangedDelegate callback)
        {
            PropertyCode = propertyCode;
            Callback = callback;
        }

        /// <summary>
        /// Delegate equality compares targets and methods, so a separately created delegate for the
        /// same method and target still matches.
        /// </summary>
        public bool Equals(uint propertyCode, PtpPropertyChangedDelegate callback)
        {
            return PropertyCode == propertyCode && Callback == callback;
        }
    }
}
