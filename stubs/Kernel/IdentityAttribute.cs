// Stand-in for part of the maker's kernel library (EvmeTor.Assistant.Kernel), which no registry
// serves: the ORM attribute that marks a database-generated key.
using System;

namespace EvmeTor.Assistant.Kernel.Orm.Attributes
{
    /// <summary>
    /// Marks a property whose value the database generates.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class IdentityAttribute : Attribute
    {
    }
}
