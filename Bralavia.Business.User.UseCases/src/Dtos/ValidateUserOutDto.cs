/*
 * Output of a password check: the user id and whether the password matched.
 */
namespace Bralavia.Business.User.Interfaces.Dtos;

public class ValidateUserOutDto
{
    public int UserId { get; set; }
    public bool IsAuthenticated { get; set; }
}
