/*
 * Domain sign-in contract: SignIn receives a User with its login and returns the stored User.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Services
{
    public interface IUserService
    {
        User SignIn(User user);
    }
}
