/*
 * Sign-in contract: SignIn takes a User carrying the login and returns the stored one.
 */
using CORE.Domain.Entities;

namespace CORE.Application.Interfaces
{
    public interface IUserApplication
    {
        User SignIn(User user);
    }
}
