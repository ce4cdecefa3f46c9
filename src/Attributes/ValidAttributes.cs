using System;

namespace EvviVel.Attributes
{
    /// <summary>
    /// Marks a request, or a member of its arguments, whose value the back end checks. Name is the
    /// path of the checked member, NameInMessage how the message calls it, Message the text sent
    /// back when the check fails. The library itself only carries these marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
    public abstract class ValidAttribute : Attribute
    {
        public string? Name { get; set; }
        public string? NameInMessage { get; set; }
        public string? Message { get; set; }
    }

    public sealed class ValidKeyAttribute : ValidAttribute { }

    public sealed class ValidAuthKeyAttribute : ValidAttribute { }

    public sealed class ValidApplicationAttribute : ValidAttribute { }

    public sealed class ValidEmailAttribute : ValidAttribute { }

    public sealed class ValidCodeAttribute : ValidAttribute { }

    public sealed class ValidKeyHmacSha256Attribute : ValidAttribute { }

    public sealed class ValidDeviceIdAttribute : ValidAttribute { }

    /// <summary>
    /// The message sent back when a request, or its member Name, is missing.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class MessageValueAttribute : Attribute
    {
        public MessageValueAttribute() { }
        public MessageValueAttribute(string message) => Message = message;

        public string? Name { get; set; }
        public string? Message { get; set; }
    }
}
