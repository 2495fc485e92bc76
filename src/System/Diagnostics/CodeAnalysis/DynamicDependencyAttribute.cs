/*
 * Defines an internal attribute that records a DynamicallyAccessedMemberTypes value and a
 * System.Type, both fixed at construction and exposed only through get-only properties.
 */
namespace System.Diagnostics.CodeAnalysis {

    internal class DynamicDependencyAttribute : Attribute
    {

        DynamicallyAccessedMemberTypes p_memberType;

        System.Type p_type;

        [System.Diagnostics.DebuggerNonUserCode]
        public DynamicDependencyAttribute(DynamicallyAccessedMemberTypes MemberType, System.Type Type)
        {
            // Both arguments are stored as given, without checks, so a null Type is kept and later
            // returned by the Type property.
            this.p_memberType = MemberType;
            this.p_type = Type;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public System.Type Type {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return this.p_type;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public DynamicallyAccessedMemberTypes MemberType {
            [System.Diagnostics.DebuggerNonUserCode]
            get {
                return this.p_memberType;
            }
        }

    }
}
