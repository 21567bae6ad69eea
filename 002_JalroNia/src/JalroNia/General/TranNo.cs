namespace JalroNia.General
{
    /// <summary>
    /// Subscriber types that Settings.MainSettings.BusinessType is compared with by name.
    /// </summary>
    public class TranNo
    {
        public enum ESubscriberType
        {
            EMEDICAL,
            EINVOICE
        }
    }
}
