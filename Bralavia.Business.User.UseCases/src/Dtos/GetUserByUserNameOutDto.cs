/*
 * Carries the user details returned by a user-name lookup. The tests check that the user id,
 * names, password expiry and change flag come through unchanged. Any date that is never set stays
 * DateTime.MinValue, and any number stays 0.
 */
#region

using System;

#endregion

namespace Bralavia.Business.User.Interfaces.Dtos;

public class GetUserByUserNameOutDto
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
    public string? UserName { get; set; }
    public string? FullName { get; set; }
}
