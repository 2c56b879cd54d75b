/*
 * Access profile; ProfileXForm lists the forms it may use and with which permissions.
 */
using System;
using System.Collections.Generic;

namespace CORE.Domain.Entities
{
    public class Profile
    {
        public Int32 IdProfile { get; set; }
        public String Name { get; set; }
        public ICollection<ProfileXForm> ProfileXForm { get; set; }
    }
}
