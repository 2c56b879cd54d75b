/*
 * Looks up one user by login name, for sign-in.
 */
using CORE.Domain.Entities;

namespace CORE.Domain.Interfaces.Repositories
{
    public interface IUserRepository
    {
        User GetByLogin(string login);
    }
}
