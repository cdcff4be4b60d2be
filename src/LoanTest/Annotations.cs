using System;

namespace LoanTest.Annotations
{
#pragma warning disable 1591
    // ReSharper disable UnusedMember.Global
    // ReSharper disable MemberCanBePrivate.Global
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    // ReSharper disable IntroduceOptionalParameters.Global
    // ReSharper disable MemberCanBeProtected.Global
    // ReSharper disable InconsistentNaming

    /// <summary>
    /// Specifies assertion type. If the assertion type is <see cref="AssertionConditionType.IS_TRUE"/>, then the annotated value should be evaluated to true.
    /// </summary>
    public enum AssertionConditionType
    {
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to true
        /// </summary>
        IS_TRUE = 0,
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to false
        /// </summary>
        IS_FALSE = 1,
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to null value
        /// </summary>
        IS_NULL = 2,
        /// <summary>
        /// Indicates that the marked parameter should be evaluated to not null value
        /// </summary>
        IS_NOT_NULL = 3,
    }

    /// <summary>
    /// Indicates how the method, constructor invocation, or property access over collection type affects the contents of the collection.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        /// <summary>Neither read nor modify the collection content.</summary>
        None = 0,
        /// <summary>Read the collection content.</summary>
        Read = 1,
        /// <summary>Modifies the contents of the existing collection.</summary>
        ModifyExistingContent = 1 << 1,
        /// <summary>Update the collection content, e.g. this method copies some items to the collection.</summary>
        UpdatedContent = ModifyExistingContent | 4,
    }

    /// <summary>
    /// Indicates the set of use cases in which the elements it points to should be considered as used implicitly
    /// even if they appear to be unused.
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Takes into account any use of the element (i.e. a method gets invoked, a class is derived from, a nested member is used...).
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,
        /// <summary>
        /// Only takes into account use of the element (i.e. a method gets invoked, a class is derived from, a nested member is used...) without assigning anything to the element.
        /// </summary>
        Access = 1,
        /// <summary>
        /// Only takes into account assigning something to the element.
        /// </summary>
        Assign = 2,
        /// <summary>
        /// Only takes into account instantiating the element, provided it uses the full constructor signature known to the declared type.
        /// </summary>
        InstantiatedWithFixedConstructorSignature = 4,
        /// <summary>
        /// Only takes into account instantiating the element, without constructor signature constraint.
        /// </summary>
        InstantiatedNoFixedConstructorSignature = 8,
    }

    /// <summary>
    /// Specify what is considered to be used implicitly when marked.
    /// </summary>
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// This is the default behavior, the same as <see cref="Itself"/>.
        /// </summary>
        Default = Itself,
        /// <summary>
        /// Implicitly uses all marked elements as itself.
        /// </summary>
        Itself = 1,
        /// <summary>
        /// Implicitly uses annotated by this attribute elements members as well (fields, properties, methods...).
        /// </summary>
        Members = 2,
        /// <summary>
        /// Implicitly uses annotated by this attribute elements and all its members.
        /// </summary>
        WithMembers = Itself | Members
    }
    // ReSharper restore InconsistentNaming
    // ReSharper restore MemberCanBeProtected.Global
    // ReSharper restore IntroduceOptionalParameters.Global
    // ReSharper restore UnusedAutoPropertyAccessor.Global
    // ReSharper restore MemberCanBePrivate.Global
    // ReSharper restore UnusedMember.Global
#pragma warning restore 1591
}
