using System;
using System.Runtime.Serialization;

/// <summary>
/// Binds saved type names to this program's types whatever assembly name or version they were
/// saved with; framework types are found by their own name.
/// </summary>
sealed class TypeOnlyBinder : SerializationBinder
{
    public static readonly TypeOnlyBinder Default = new TypeOnlyBinder();

    public override Type BindToType(string assemblyName, string typeName)
    {
        return typeof(TypeOnlyBinder).Assembly.GetType(typeName) ?? Type.GetType(typeName) ?? Type.GetType(typeName + ", " + assemblyName);
    }
}
