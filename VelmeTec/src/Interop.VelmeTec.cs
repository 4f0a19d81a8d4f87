/*
 * Declares the managed view of a COM component. SecureClass is the creatable coclass, and the
 * runtime forwards its bodiless extern members to the native object. _Secure lists the same calls
 * with matching dispatch IDs, and Secure joins _Secure with the event interface, so new Secure()
 * yields a SecureClass through CoClass. __Secure is the IDispatch event source, and __Secure_Event
 * ties it to __Secure_EventProvider, which handles connection points. Strings cross the boundary
 * as BSTRs in both directions.
 */
namespace VelmeTec
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The source-interface name list ends in a double NUL, as ComSourceInterfaces requires;
    /// ClassInterfaceType.None means no class interface is generated, so callers go through the
    /// interfaces this class implements.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VelmeTec.__Secure\0\0"), Guid("686EC335-8830-4646-A803-9506EC6AF7AE"), TypeLibType(TypeLibTypeFlags.FControl)]
    public class SecureClass : _Secure, Secure, __Secure_Event
    {
        /// <summary>
        /// ComImport with InternalCall makes the runtime route each call to the native object. Each
        /// DispId must equal the one on the same member in _Secure, so that late-bound and
        /// early-bound calls reach the same native member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        public virtual extern bool Register();
        /// <summary>
        /// Optional lets late-bound callers leave out protected_file, and In marshals the string
        /// only toward the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern bool Initialize([Optional, MarshalAs(UnmanagedType.BStr), In] string protected_file);
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy,
        /// so callers never release it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Authenticate([MarshalAs(UnmanagedType.BStr), In] string pass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string RegistrationName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        public virtual extern void Title([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        public virtual extern void prog_data([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Auth([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        public virtual extern void UserName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        public virtual extern void UserID([MarshalAs(UnmanagedType.BStr), In] string ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        public virtual extern void UserKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        public virtual extern void EndIt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        public virtual extern bool Integrity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        public virtual extern void Caving([In] bool Enable);
        /// <summary>
        /// The index is a 16-bit short, so only values from -32768 to 32767 can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetString([In] short number);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Request([MarshalAs(UnmanagedType.BStr), In] string pass);
        /// <summary>
        /// The result comes back as an untyped System.Array built from the native array, so callers
        /// must cast or index it without a compile-time element type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        public virtual extern Array UserRoutine([MarshalAs(UnmanagedType.BStr), In] string pass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)][return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetUserData();
        /// <summary>
        /// This implements the _Secure gap member so that the class satisfies that interface. It
        /// has no DispId and is a vtable placeholder rather than one of the dispatch methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void _VtblGap7_482();
    }

    /// <summary>
    /// Secure shares its GUID with _Secure and names SecureClass as its coclass, so C# code can
    /// write new Secure() and receive a SecureClass. It adds no members of its own.
    /// </summary>
    [ComImport, Guid("D4B41F66-FFA1-4A73-8375-5CA784D9DCD3"), CoClass(typeof(SecureClass))]
    public interface Secure : _Secure, __Secure_Event
    {
    }

    /// <summary>
    /// This is the source interface the component fires events through. It declares no methods, and
    /// __Secure_EventProvider looks up the connection point by this type's GUID.
    /// </summary>
    [ComImport, Guid("9E017EE3-6973-4F0A-A8DE-D82C410B2E38"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __Secure
    {
    }

    /// <summary>
    /// ComEventInterface tells the runtime to use __Secure_EventProvider for subscriptions on
    /// __Secure. Because this interface is empty, callers have no events to hook.
    /// </summary>
    [ComEventInterface(typeof(__Secure), typeof(__Secure_EventProvider))]
    public interface __Secure_Event
    {
    }

    /// <summary>
    /// The dispatch IDs here must stay equal to those on SecureClass, because that class implements
    /// this interface member for member.
    /// </summary>
    [ComImport, Guid("D4B41F66-FFA1-4A73-8375-5CA784D9DCD3"), TypeLibType((short)0x10d0)]
    public interface _Secure
    {
        /// <summary>
        /// SpecialName with the _VtblGap name makes the runtime reserve native vtable slots ahead
        /// of Register, so that each later method lands on its native slot. Removing or moving this
        /// member would shift every call to the wrong function.
        /// </summary>
        [SpecialName]
        void _VtblGap7_482();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030002)]
        bool Register();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        bool Initialize([Optional, MarshalAs(UnmanagedType.BStr), In] string protected_file);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000b)][return: MarshalAs(UnmanagedType.BStr)]
        string Authenticate([MarshalAs(UnmanagedType.BStr), In] string pass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000d)][return: MarshalAs(UnmanagedType.BStr)]
        string RegistrationName();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000e)]
        void Title([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000f)]
        void prog_data([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030010)][return: MarshalAs(UnmanagedType.BStr)]
        string Auth([MarshalAs(UnmanagedType.BStr), In] string text);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030011)]
        void UserName([MarshalAs(UnmanagedType.BStr), In] string Name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030012)]
        void UserID([MarshalAs(UnmanagedType.BStr), In] string ID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030013)]
        void UserKey([MarshalAs(UnmanagedType.BStr), In] string Key);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030014)]
        void EndIt();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030015)]
        bool Integrity();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030016)]
        void Caving([In] bool Enable);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030017)][return: MarshalAs(UnmanagedType.BStr)]
        string GetString([In] short number);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030018)][return: MarshalAs(UnmanagedType.BStr)]
        string Request([MarshalAs(UnmanagedType.BStr), In] string pass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030019)]
        Array UserRoutine([MarshalAs(UnmanagedType.BStr), In] string pass);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003001b)][return: MarshalAs(UnmanagedType.BStr)]
        string GetUserData();
    }
}
