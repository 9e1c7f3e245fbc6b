/*
 * Holds a user name and serial number entered at registration.
 */
namespace Education
{
    //регистрационные данные пользователя
    public struct RegistrationData
    {
        public string UserName;
        public string SerialNumber;
    }
}
