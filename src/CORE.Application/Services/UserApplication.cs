/*
 * Forwards sign-in to IUserService, which returns the stored User for the given Login, with its
 * Profile and forms, or null.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;

namespace CORE.Application.Services
{
    public class UserApplication : IUserApplication
    {
        private readonly IUserService _service;

        public UserApplication(IUserService service)
        {
            this._service = service;
        }

        public User SignIn(User user)
        {
            return _service.SignIn(user);
        }
    }
}
