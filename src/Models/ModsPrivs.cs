/*
 * Groups an Apl string, primary and secondary module values, and a Privs array created with 32
 * slots by default.
 */
namespace Pilot.Shared.Models
{
    public class ModsPrivs
    {
        public string Apl { get; set; }
        public PrimaryModules MainModules { get; set; }
        public SecondaryModules SecondaryModules { get; set; }
        public Privileges[] Privs { get; set; } = new Privileges[32];
    }
}
