using System;

namespace CDatos.Auxiliares
{
    /// <summary>
    /// Marks a foreign key whose referenced row takes this row with it when it is deleted. The
    /// attribute itself maps nothing: Model.OnModelCreating declares each marked relationship with
    /// WillCascadeOnDelete(true), because the one-to-many cascade convention is removed there.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CascadeDeleteAttribute : Attribute
    {
    }
}
