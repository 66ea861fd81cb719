namespace System.Diagnostics.Contracts
{
#region Imports

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

#endregion

	/// <summary>
	/// Specifies that a method is an argument validator. This attribute is only meaningful with full Code Contracts.
	/// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    [Conditional("CONTRACTS_FULL")]
    internal sealed class ContractArgumentValidatorAttribute : Attribute
    {
    }

    /// <summary>
    /// Allows setting contract and tool options at a more granular level than the assembly. This attribute
    /// is processed statically (similarly to ConditionalAttribute) and thus cannot be applied 
    /// programmatically.
    /// 
    /// This attribute is honored only when CONTRACTS_FULL is defined.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    [Conditional("CONTRACTS_FULL")]
    internal sealed class ContractAbbreviatorAttribute : Attribute
    {
    }
}
