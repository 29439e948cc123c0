/*
 * Holds a user's account data as public settable properties with no logic or validation, so
 * nothing links the fields to one another; unassigned DateTime properties stay DateTime.MinValue,
 * numbers zero and strings null.
 */
using System;

namespace Bralavia.Business.User.Domain.Entities
{
    public class User
    {
        public int UserId { get; set; }
        public int BlockReason { get; set; }
        public DateTime NotValidBefore { get; set; }
        public DateTime NotValidAfter { get; set; }
        public DateTime LastChanged { get; set; }
        public DateTime PasswordExp { get; set; }
        public DateTime CurrentDate { get; set; }
        public int PasswordExpDays { get; set; }
        public int LoginFailures { get; set; }
        public int ProfileId { get; set; }
        public bool PswChgReq { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
    }
}
