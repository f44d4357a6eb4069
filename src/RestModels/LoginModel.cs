/*
 * Holds login credentials. The only constructor takes email and password together, so there is no
 * parameterless one.
 */
namespace ASUClient.RestModels
{
    public class LoginModel
    {
        public string Email { get; set; }
        public string Password { get; set; }

        public LoginModel(string email, string password)
        {
            Email = email;
            Password = password;
        }
    }
}
