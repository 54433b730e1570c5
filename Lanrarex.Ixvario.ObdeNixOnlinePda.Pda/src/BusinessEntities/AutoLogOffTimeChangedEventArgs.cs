using System;

namespace Lanrarex.Ixvario.ObdeNixOnlinePda.Pda.BusinessEntities
{
    /// <summary>
    /// Event data for a changed automatic log off time.
    /// </summary>
    class AutoLogOffTimeChangedEventArgs : EventArgs
    {
        private AutoLogOffTime autoLogOffTime;

        public AutoLogOffTimeChangedEventArgs(AutoLogOffTime autoLogOffTime)
        {
            this.autoLogOffTime = autoLogOffTime;
        }
    }
}
