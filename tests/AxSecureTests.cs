/*
 * Checks that the AxSecure wrapper passes each call on to the control it hosts and hands back that
 * control's answer. Host places a control object in AxHost's private instance field and runs
 * AttachInterfaces; Release must follow each Host, clearing the field before Dispose. The
 * forwarding tests use a ControlDouble whose Calls list records every call in order with its
 * arguments, so one assertion checks both what was passed and the call order. Two tests expect
 * InvalidActiveXStateException: one where no control is placed, and one where the placed object
 * does not implement _Secure.
 */
namespace AxVelmeTec.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using VelmeTec;
    using Xunit;

    public class AxSecureTests
    {
        /// <summary>
        /// Looked up once and shared by Host and Release. Reflection is needed because the field is
        /// not public.
        /// </summary>
        private static readonly FieldInfo Instance = typeof(AxHost).GetField("instance", BindingFlags.NonPublic | BindingFlags.Instance);

        // The ActiveX host's part that Mono lacks: the created control goes where COM creation
        // puts it, then AxHost attaches it.
        private static AxSecure Host(object control)
        {
            AxSecure secure = new AxSecure();
            Instance.SetValue(secure, control);
            // Runs only after the field is set, so attachment works from the control already in
            // place.
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(secure, null);
            return secure;
        }

        private static void Release(AxSecure secure)
        {
            // Cleared first so Dispose finds no control to release, because a managed object here
            // is not a COM object.
            Instance.SetValue(secure, null);
            secure.Dispose();
        }

        [Fact]
        public void CallBeforeTheControlIsCreatedThrows()
        {
            using (AxSecure secure = new AxSecure())
            {
                // No control was ever placed, so the call has to fail before anything is
                // forwarded.
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => secure.Register());
            }
        }

        [Fact]
        public void WrappersForwardArgumentsAndAnswers()
        {
            ControlDouble control = new ControlDouble();
            AxSecure secure = Host(control);
            try
            {
                Assert.True(secure.Register());
                Assert.True(secure.Initialize("app.exe"));
                Assert.Equal("Authenticate(p1)", secure.Authenticate("p1"));
                Assert.Equal("RegistrationName()", secure.RegistrationName());
                Assert.Equal("Auth(t1)", secure.Auth("t1"));
                Assert.True(secure.Integrity());
                Assert.Equal("GetString(7)", secure.GetString(7));
                Assert.Equal("Request(p2)", secure.Request("p2"));
                // The double answers with a one-element array holding the pass, so this comparison
                // checks both the forwarding and the returned contents.
                Assert.Equal(new[] { "p3" }, secure.UserRoutine("p3"));
                Assert.Equal("GetUserData()", secure.GetUserData());
                secure.Title("t2");
                secure.prog_data("d");
                secure.UserName("n");
                secure.UserID("i");
                secure.UserKey("k");
                secure.Caving(true);
                secure.EndIt();
                // The expected log follows exactly the order of the calls above. Caving's argument
                // shows as True because string concatenation uses bool.ToString.
                Assert.Equal(
                    new[] { "Register()", "Initialize(app.exe)", "Authenticate(p1)", "RegistrationName()", "Auth(t1)", "Integrity()", "GetString(7)", "Request(p2)", "UserRoutine(p3)", "GetUserData()", "Title(t2)", "prog_data(d)", "UserName(n)", "UserID(i)", "UserKey(k)", "Caving(True)", "EndIt()" },
                    control.Calls);
            }
            finally
            {
                Release(secure);
            }
        }

        [Fact]
        public void InitializeWithoutFilePassesEmptyString()
        {
            ControlDouble control = new ControlDouble();
            AxSecure secure = Host(control);
            try
            {
                // Initialize with no argument must reach the control as an empty string. The log
                // reads Initialize(), and the double answers false because the Length it checks is
                // zero.
                Assert.False(secure.Initialize());
                Assert.Equal(new[] { "Initialize()" }, control.Calls);
            }
            finally
            {
                Release(secure);
            }
        }

        [Fact]
        public void ControlThatIsNotSecureLeavesWrapperUnattached()
        {
            // A plain object sits in the field but does not implement _Secure, so the wrapper
            // stays unattached and its calls still throw.
            AxSecure secure = Host(new object());
            try
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => secure.GetUserData());
            }
            finally
            {
                Release(secure);
            }
        }

        // A double of the control: it logs each call with its argument and answers from its input.
        private class ControlDouble : _Secure
        {
            public readonly List<string> Calls = new List<string>();

            /// <summary>
            /// Returns the call text it records, so string-returning members echo their own log
            /// entry and tests can match answers against it.
            /// </summary>
            private string Log(string call)
            {
                this.Calls.Add(call);
                return call;
            }

            /// <summary>
            /// Present only to satisfy _Secure. It logs nothing, so it never appears in Calls.
            /// </summary>
            public virtual void _VtblGap7_482()
            {
            }

            public bool Register() { this.Log("Register()"); return true; }
            /// <summary>
            /// Answers true only for a non-empty file name. That is how the test of Initialize()
            /// tells an empty argument apart from a real one.
            /// </summary>
            public bool Initialize(string protected_file) { this.Log("Initialize(" + protected_file + ")"); return protected_file.Length > 0; }
            public string Authenticate(string pass) { return this.Log("Authenticate(" + pass + ")"); }
            public string RegistrationName() { return this.Log("RegistrationName()"); }
            public void Title(string text) { this.Log("Title(" + text + ")"); }
            public void prog_data(string text) { this.Log("prog_data(" + text + ")"); }
            public string Auth(string text) { return this.Log("Auth(" + text + ")"); }
            public void UserName(string Name) { this.Log("UserName(" + Name + ")"); }
            public void UserID(string ID) { this.Log("UserID(" + ID + ")"); }
            public void UserKey(string Key) { this.Log("UserKey(" + Key + ")"); }
            public void EndIt() { this.Log("EndIt()"); }
            public bool Integrity() { this.Log("Integrity()"); return true; }
            public void Caving(bool Enable) { this.Log("Caving(" + Enable + ")"); }
            public string GetString(short number) { return this.Log("GetString(" + number + ")"); }
            public string Request(string pass) { return this.Log("Request(" + pass + ")"); }
            public Array UserRoutine(string pass) { this.Log("UserRoutine(" + pass + ")"); return new[] { pass }; }
            public string GetUserData() { return this.Log("GetUserData()"); }
        }
    }
}
