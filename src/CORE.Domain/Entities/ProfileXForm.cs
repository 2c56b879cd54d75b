/*
 * Profile-to-form link with one flag each for search, create, update and delete; UserRepository
 * fills Form from a join.
 */
using System;

namespace CORE.Domain.Entities
{
    public class ProfileXForm
    {
        public Int32 IdProfile { get; set; }
        public Int32 IdForm { get; set; }
        public Form Form { get; set; }
        public Boolean FlSearch { get; set; }
        public Boolean FlCreate { get; set; }
        public Boolean FlUpdate { get; set; }
        public Boolean FlDelete { get; set; }
    }
}
