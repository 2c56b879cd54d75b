/*
 * Configuration values shown by the system: its name and its color.
 */
using System;

namespace CORE.Domain.Entities
{
    public class ConfigurationSystem
    {
        public String Name { get; set; }
        public String ColorSystem { get; set; }
    }
}
