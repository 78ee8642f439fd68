/*
 * Plain data class with one settable Userid string, which is null until assigned.
 */
namespace Usadi.Valid49.BO
{
    public class WebuserControl
    {
        public string Userid { get; set; }
    }
}
