// Stand-in for the VelmeTec Secure ActiveX control, which can't be had here and needs COM.
// It stands for a licence control and always refuses: every check answers false or empty,
// and the setters change nothing. No key, setting, date or input makes it answer otherwise.
namespace VelmeTec.Stubs
{
    using System;

    public class SecureStandIn : _Secure
    {
        // _Secure's vtable placeholder. C# does not see this special-name member of the interface,
        // so it is written as a public virtual method, which the runtime maps to it by name.
        public virtual void _VtblGap7_482()
        {
        }

        public bool Register()
        {
            return false;
        }

        public bool Initialize(string protected_file)
        {
            return false;
        }

        public string Authenticate(string pass)
        {
            return "";
        }

        public string RegistrationName()
        {
            return "";
        }

        public void Title(string text)
        {
        }

        public void prog_data(string text)
        {
        }

        public string Auth(string text)
        {
            return "";
        }

        public void UserName(string Name)
        {
        }

        public void UserID(string ID)
        {
        }

        public void UserKey(string Key)
        {
        }

        public void EndIt()
        {
        }

        public bool Integrity()
        {
            return false;
        }

        public void Caving(bool Enable)
        {
        }

        public string GetString(short number)
        {
            return "";
        }

        public string Request(string pass)
        {
            return "";
        }

        public Array UserRoutine(string pass)
        {
            return new object[0];
        }

        public string GetUserData()
        {
            return "";
        }
    }
}
