/*
 * Sign-in service: it looks up the stored user by the Login of the given User and returns that
 * record, or null when no such login exists.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using CORE.Domain.Interfaces.Services;

namespace CORE.Domain.Service
{
    public class UserService : IUserService
    {
        private readonly IUserRepository _repository;

        public UserService(IUserRepository repository)
        {
            this._repository = repository;
        }

        public User SignIn(User user)
        {
            return _repository.GetByLogin(user.Login);
        }
    }
}
