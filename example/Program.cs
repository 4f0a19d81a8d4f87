namespace AxVelmeTec.Example {
    
    
    /// <summary>
    /// Hosts an AxSecure with the stand-in control from stubs/ and prints each wrapper's answer.
    /// </summary>
    public static class Program {
        
        public static void Main() {
            AxSecure secure = new AxSecure();
            // The ActiveX host's part that Mono lacks: put the control where COM creation would
            // (AxHost's instance field, which GetOcx returns), then attach it as AxHost does.
            System.Reflection.FieldInfo instance = typeof(System.Windows.Forms.AxHost).GetField("instance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            instance.SetValue(secure, new VelmeTec.Stubs.SecureStandIn());
            typeof(System.Windows.Forms.AxHost).GetMethod("AttachInterfaces", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(secure, null);
            try {
                secure.Title("Example");
                System.Console.WriteLine("Title(\"Example\") done");
                System.Console.WriteLine("Initialize(\"protected.exe\") = " + secure.Initialize("protected.exe"));
                System.Console.WriteLine("Initialize() = " + secure.Initialize());
                secure.UserName("Jane Doe");
                System.Console.WriteLine("UserName(\"Jane Doe\") done");
                secure.UserID("1001");
                System.Console.WriteLine("UserID(\"1001\") done");
                secure.UserKey("ABCD-1234");
                System.Console.WriteLine("UserKey(\"ABCD-1234\") done");
                System.Console.WriteLine("Register() = " + secure.Register());
                System.Console.WriteLine("Authenticate(\"secret\") = \"" + secure.Authenticate("secret") + "\"");
                System.Console.WriteLine("RegistrationName() = \"" + secure.RegistrationName() + "\"");
                System.Console.WriteLine("GetUserData() = \"" + secure.GetUserData() + "\"");
                System.Console.WriteLine("Integrity() = " + secure.Integrity());
                System.Console.WriteLine("Request(\"secret\") = \"" + secure.Request("secret") + "\"");
                System.Console.WriteLine("UserRoutine(\"secret\") = " + secure.UserRoutine("secret").Length + " items");
                System.Console.WriteLine("GetString(1) = \"" + secure.GetString(1) + "\"");
                System.Console.WriteLine("Auth(\"text\") = \"" + secure.Auth("text") + "\"");
                secure.Caving(true);
                System.Console.WriteLine("Caving(true) done");
                secure.prog_data("data");
                System.Console.WriteLine("prog_data(\"data\") done");
                secure.EndIt();
                System.Console.WriteLine("EndIt() done");
            }
            finally {
                // AxHost.Dispose releases instance as a COM object, which a managed one is not.
                instance.SetValue(secure, null);
                secure.Dispose();
            }
        }
    }
}
