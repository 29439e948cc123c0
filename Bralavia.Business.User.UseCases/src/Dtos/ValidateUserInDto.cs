/*
 * Input for a password check: the user's id and the password to test.
 */
namespace Bralavia.Business.User.Interfaces.Dtos;

public class ValidateUserInDto
{
    public int UserId { get; set; }
    public string Password { get; set; } = string.Empty;
}
