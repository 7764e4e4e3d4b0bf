using System;
using JetBrains.Annotations;

#pragma warning disable 1591 // Disable missing docs warnings for this file

// ReSharper disable InheritdocConsiderUsage
namespace Component.Wellbeing.Annotations
{
    /// <summary>
    /// Indicates that the value of the marked type (or its derivatives)
    /// cannot be compared using '==' or '!=' operators and <c>Equals()</c>
    /// should be used instead. However, using '==' or '!=' for comparison
    /// with <c>null</c> is always permitted.
    /// </summary>
    /// <example><code>
    /// [CannotApplyEqualityOperator]
    /// class NoEquality { }
    /// class UsesNoEquality {
    ///     void Test() {
    ///         var ca1 = new NoEquality();
    ///         var ca2 = new NoEquality();
    ///         if (ca1 != null) { // OK
    ///             bool condition = ca1 == ca2; // Warning
    ///         }
    ///     }
    /// }
    /// </code></example>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Struct)]
    public sealed class CannotApplyEqualityOperatorAttribute : Attribute { }

    /// <summary>
    /// When applied to a target attribute, specifies a requirement for any type marked
    /// with the target attribute to implement or inherit specific type or types.
    /// </summary>
    /// <example><code>
    /// [BaseTypeRequired(typeof(IComponent))] // Specify requirement
    /// public class ComponentAttribute : Attribute { }
    /// 
    /// [Component] // ComponentAttribute requires implementing IComponent interface
    /// public class MyComponent : IComponent { }
    /// </code></example>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    [BaseTypeRequired(typeof(Attribute))]
    public sealed class BaseTypeRequiredAttribute : Attribute
    {
        /// <summary>Gets the type of the required base.</summary>
        /// <value>The type of the required base.</value>
        [NotNull] public Type BaseType { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="BaseTypeRequiredAttribute"/> class.
        /// </summary>
        /// <param name="baseType">The type of the required base.</param>
        public BaseTypeRequiredAttribute([NotNull] Type baseType)
        {
            // Attributes carry no behaviour of their own. The type is only stored for whatever
            // reads this metadata.
            BaseType = baseType;
        }
    }

    /// <summary>
    /// Indicates that the marked parameter is completely handled while the invoked method is on the stack.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InstantHandleAttribute : Attribute { }

    /// <summary>
    /// Holds one location format for area master pages. AllowMultiple lets one assembly, field or
    /// property carry several formats.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class AspMvcAreaMasterLocationFormatAttribute : Attribute
    {
        /// <summary>
        /// Stores the format as given. NotNull is a marker only and does not check the argument at
        /// run time.
        /// </summary>
        public AspMvcAreaMasterLocationFormatAttribute([NotNull] string format)
        {
            Format = format;
        }

        [NotNull]
        public string Format { get; }
    }

    /// <summary>
    /// Has the same shape as the master-page attribute, but applies to area partial views.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class AspMvcAreaPartialViewLocationFormatAttribute : Attribute
    {
        public AspMvcAreaPartialViewLocationFormatAttribute([NotNull] string format)
        {
            Format = format;
        }

        [NotNull]
        public string Format { get; }
    }

    /// <summary>
    /// Indicates that the marked parameter should be localized.
    /// </summary>
    /// <example><code>
    /// void Foo([LocalizationRequiredAttribute(true)] string s, [LocalizationRequiredAttribute(false)] string d)
    /// {
    ///     fooLabel.Text = s; // Warning: Non-localized string is used
    ///     barLabel.Text = d; // No warning
    /// }
    /// </code></example>
    [AttributeUsage(AttributeTargets.All)]
    public sealed class LocalizationRequiredAttribute : Attribute
    {
        /// <summary>
        /// Without an argument, Required is true, so [LocalizationRequired] means the same as
        /// [LocalizationRequired(true)].
        /// </summary>
        public LocalizationRequiredAttribute() : this(true) { }
        public LocalizationRequiredAttribute(bool required) => Required = required;
        public bool Required { get; }
    }

    /// <summary>
    /// Marks a method as a source template.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class SourceTemplateAttribute : Attribute {}

    /// <summary>
    /// Indicates that the method does not make any observable state changes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class PureAttribute : Attribute { }

    /// <summary>
    /// Indicates that the items of the marked collection are never null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.Delegate | AttributeTargets.Method)]
    public sealed class ItemNotNullAttribute : Attribute { }

    /// <summary>
    /// Indicates that the items of the marked collection can be null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Parameter | AttributeTargets.Method | AttributeTargets.Delegate)]
    public sealed class ItemCanBeNullAttribute : Attribute { }

    /// <summary>
    /// For a parameter that is expected to be one of the limited set of values.
    /// Specify fields of which type should be used as values for this parameter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class ValueProviderAttribute : Attribute
    {
        /// <summary>
        /// Name is stored as given. Per the summary, it names the type whose fields are the allowed
        /// values.
        /// </summary>
        public ValueProviderAttribute([NotNull] string name)
        {
            Name = name;
        }
        [NotNull]
        public string Name { get; }
    }

    /// <summary>
    /// Indicates that the marked string argument should match one of the parameters of the calling method.
    /// </summary>
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class InvokerParameterNameAttribute : Attribute { }
}
