/*
 * User account; IdProfile links to Profile, which UserRepository loads together with the profile's
 * forms at sign-in.
 */
using System;

namespace CORE.Domain.Entities
{
    public class User
    {
        public Int32 IdUser { get; set; }
        public String Login { get; set; }
        public String Password { get; set; }
        public Int32 IdCompany { get; set; }
        public Int32 IdProfile { get; set; }
        public Profile Profile { get; set; }
    }
}
