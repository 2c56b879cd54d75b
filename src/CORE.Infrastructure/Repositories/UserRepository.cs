/*
 * Loads a user for sign-in in two queries: first the user joined with its profile, then the
 * profile's form permissions joined with each form.
 */
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Repositories;
using Dapper;
using System.Linq;

namespace CORE.Infrastructure.Repositories
{
    public class UserRepository : IUserRepository
    {
        private readonly DBCore _db;

        public UserRepository(DBCore db)
        {
            this._db = db;
        }

        /// <summary>
        /// Descrição: Usuário do login informado, com o perfil e os formulários do perfil; null quando não existe.
        /// </summary>
        public User GetByLogin(string login)
        {
            // splitOn IdProfile tells Dapper where the Profile columns start in the joined row,
            // the lambda attaches each Profile to its User, and FirstOrDefault keeps only the
            // first match.
            var user = _db.Connection.Query<User, Profile, User>(
                "SELECT u.*, p.* FROM `User` u JOIN `Profile` p ON p.IdProfile = u.IdProfile WHERE u.Login = @login",
                (u, p) => { u.Profile = p; return u; }, new { login }, splitOn: "IdProfile").FirstOrDefault();

            // The permissions query runs only when a user was found.
            if (user != null)
            {
                // user.Profile is passed as the parameter object, so @IdProfile takes the value of
                // Profile.IdProfile.
                user.Profile.ProfileXForm = _db.Connection.Query<ProfileXForm, Form, ProfileXForm>(
                    "SELECT pf.*, f.* FROM `ProfileXForm` pf JOIN `Form` f ON f.IdForm = pf.IdForm WHERE pf.IdProfile = @IdProfile",
                    (pf, f) => { pf.Form = f; return pf; }, user.Profile, splitOn: "IdForm").ToList();
            }

            return user;
        }
    }
}
