/*
 * Assembly- or module-level marker taking a Type argument that it never stores.
 */
using System;

namespace Elrevia.Delphi.System
{
	[AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module, AllowMultiple = true)]
	public class RuntimeRequiredAttribute : Attribute
	{
		public RuntimeRequiredAttribute(Type AType)
		{
		}
	}
}
