/*
 * Three public strings, IpAddress, User and Password, with no checks or defaults.
 */
namespace sklep.objectDO
{
    public class GazetkaDO
    {
        public string IpAddress;
        public string User;
        public string Password;
        public GazetkaDO()
        {

        }
    }
}
