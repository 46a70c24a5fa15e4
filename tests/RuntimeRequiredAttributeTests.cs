/*
 * Checks that RuntimeRequiredAttribute can be applied more than once to one assembly, as the two
 * assembly-level uses below do.
 */
using Elrevia.Delphi.System;
using Xunit;

[assembly: RuntimeRequired(typeof(string))]
[assembly: RuntimeRequired(typeof(int))]

public class RuntimeRequiredAttributeTests
{
	[Fact]
	public void AppliesTwiceToAnAssembly()
	{
		object[] Found = typeof(RuntimeRequiredAttributeTests).Assembly.GetCustomAttributes(typeof(RuntimeRequiredAttribute), false);
		Assert.Equal(2, Found.Length);
	}
}
