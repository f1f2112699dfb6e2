// Stand-in for the iOS SDK's CoreGraphics namespace: the geometry values UIKit hands out.
using System.Runtime.InteropServices;

namespace CoreGraphics;

public struct CGPoint
{
	public CGPoint(double x, double y) { X = new NFloat(x); Y = new NFloat(y); }

	public NFloat X { get; set; }

	public NFloat Y { get; set; }

	public override string ToString() => $"{{X={X}, Y={Y}}}";
}

public struct CGRect
{
	public CGRect(double x, double y, double width, double height) { X = new NFloat(x); Y = new NFloat(y); Width = new NFloat(width); Height = new NFloat(height); }

	public NFloat X { get; set; }

	public NFloat Y { get; set; }

	public NFloat Width { get; set; }

	public NFloat Height { get; set; }
}

public class CGColor
{
}

public struct CGSize
{
	public NFloat Width { get; set; }

	public NFloat Height { get; set; }
}
