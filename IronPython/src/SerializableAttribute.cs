namespace IronPython {
    /// <summary>
    /// Uses of this attribute are kept in metadata only when STUB is defined.
    /// </summary>
    [System.Diagnostics.Conditional("STUB")]
    class SerializableAttribute : System.Attribute { }

    [System.Diagnostics.Conditional("STUB")]
    class NonSerializedAttribute : System.Attribute { }

    /// <summary>
    /// Only the default constructor exists, so no message can be passed.
    /// </summary>
    class SerializationException : System.Exception { }
}
