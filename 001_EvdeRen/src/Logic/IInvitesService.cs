using System;
using System.Collections.Generic;

namespace EvdeRen.Logic
{
    public interface IInvitesService
    {
        bool NeedShowBonusScreenForNewUsers { get; }
        bool NeedShowBonusScreenForOldUsers { get; }
        void ResetDateForBonusScreen();
        void UpdateDateForBonusScreen();
        void SendInvites(string fromEmail, IEnumerable<string> toEmails, Action<bool> callback);
        /// <summary>
        /// Both results come back through the callback.
        /// </summary>
        void CheckFreeMonthAvailability(string email, Action<bool, bool> callback);
    }
}
