// Stand-in for the binding generator's attributes (global namespace), which the binding-definition
// interfaces of 001 and 004 carry. Here they are plain marks: no generator runs over them.

[AttributeUsage(AttributeTargets.Interface)]
public sealed class BaseTypeAttribute : Attribute
{
	public BaseTypeAttribute(Type type) { BaseType = type; }
	public Type BaseType { get; }
	public string? Name { get; set; }
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
public sealed class AbstractAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
public sealed class StaticAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
public sealed class OptionalAttribute : Attribute { }

[AttributeUsage(AttributeTargets.All)]
public sealed class NullAllowedAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Interface)]
public sealed class DisableDefaultCtorAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
public sealed class PreSnippetAttribute : Attribute
{
	public PreSnippetAttribute(string code) { Code = code; }
	public string Code { get; }
	public bool Optimizable { get; set; }
}

[AttributeUsage(AttributeTargets.Method)]
public sealed class BindAttribute : Attribute
{
	public BindAttribute(string selector) { Selector = selector; }
	public string Selector { get; }
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
public sealed class WrapAttribute : Attribute
{
	public WrapAttribute(string methodName) { MethodName = methodName; }
	public string MethodName { get; }
}
