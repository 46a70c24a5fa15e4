// Global data types TRect, TSize, and TPoint.
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Elrevia.Vcl.Types
{
	/// <summary>
	/// Rectangle stored as two corners. Right and Bottom are exclusive edges, as Contains shows, so
	/// the width is Right - Left. Sequential layout with Pack = 1 keeps the four ints in declared
	/// order with no padding, the same order as a Win32 RECT.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct TRect
	{
		public int Left;
		public int Top;
		public int Right;
		public int Bottom;

		/// <summary>
		/// Plain conditional that GetIntersect and GetUnion use to pick the larger or smaller edge.
		/// </summary>
		private static int IfThen(bool ATest, int ATrue, int AFalse)
		{
			if (ATest)
				return ATrue;
			else
				return AFalse;
		}

		public static TRect Create(int ALeft, int ATop, int ARight, int ABottom)
		{
			TRect Result;
			Result.Left = ALeft;
			Result.Top = ATop;
			Result.Right = ARight;
			Result.Bottom = ABottom;
			return Result;
		}

		public static TRect Create(TPoint ATopLeft, TPoint ABottomRight)
		{
			return TRect.Create(ATopLeft.X, ATopLeft.Y, ABottomRight.X, ABottomRight.Y);
		}

		/// <summary>
		/// The size is added to the corner: point (10, 20) with size (5, 8) gives (10, 20, 15, 28).
		/// </summary>
		public static TRect Create(TPoint ATopLeft, TSize ASize)
		{
			return TRect.Create(ATopLeft.X, ATopLeft.Y, ATopLeft.X + ASize.Width, ATopLeft.Y + ASize.Height);
		}

		public static TRect Bounds(int ALeft, int ATop, int AWidth, int AHeight)
		{
			return TRect.Create(ALeft, ATop, ALeft + AWidth, ATop + AHeight);
		}

		public static TRect Empty()
		{
			return TRect.Create(0, 0, 0, 0);
		}

		/// <summary>
		/// Reports position and size, not the right and bottom edges: (10, 20, 15, 28) prints
		/// {X=10,Y=20,Width=5,Height=8}.
		/// </summary>
		public override string ToString()
		{
			return "{X=" + Left.ToString() + ",Y=" + Top.ToString() + ",Width=" + GetWidth().ToString() + ",Height=" + GetHeight().ToString() + "}";
		}

		[Browsable(false)]
		public TPoint TopLeft
		{
			get
			{
				return TPoint.Create(Left, Top);
			}
			set
			{
				Left = value.X;
				Top = value.Y;
			}
		}

		[Browsable(false)]
		public TPoint BottomRight
		{
			get
			{
				return TPoint.Create(Right, Bottom);
			}
			set
			{
				Right = value.X;
				Bottom = value.Y;
			}
		}

		public int GetWidth()
		{
			return Right - Left;
		}

		public int GetHeight()
		{
			return Bottom - Top;
		}

		public TSize GetSize()
		{
			return TSize.Create(GetWidth(), GetHeight());
		}

		public TPoint GetCenterPoint()
		{
			// Integer division truncates, so a width of 5 at Left 10 gives a center X of 12.
			return TPoint.Create(GetWidth() / 2 + Left, GetHeight() / 2 + Top);
		}

		/// <summary>
		/// Empty when either dimension is zero or negative, which includes inverted rectangles.
		/// </summary>
		public bool IsEmpty()
		{
			return (Right <= Left) || (Bottom <= Top);
		}

		public bool Equals(TRect Value)
		{
			return (Left == Value.Left) && (Top == Value.Top) && (Right == Value.Right) && (Bottom == Value.Bottom);
		}

		/// <summary>
		/// Compares only the dimensions and ignores the position.
		/// </summary>
		public bool Equals(TSize Value)
		{
			return Value.Equals(GetSize());
		}

		/// <summary>
		/// Left and Top are inclusive and Right and Bottom exclusive, so the point (Right, Bottom)
		/// is outside.
		/// </summary>
		public bool Contains(int X, int Y)
		{
			return (X >= Left) && (Y >= Top) && (X < Right) && (Y < Bottom);
		}

		public bool Contains(TPoint Value)
		{
			return Contains(Value.X, Value.Y);
		}

		/// <summary>
		/// Non-strict comparisons on all four edges mean a rectangle contains itself.
		/// </summary>
		public bool Contains(TRect Value)
		{
			return (Value.Left >= Left) && (Value.Top >= Top) && (Value.Right <= Right) && (Value.Bottom <= Bottom);
		}

		/// <summary>
		/// Strict comparisons mean rectangles that only share an edge do not intersect, e.g.
		/// (0,0,10,10) and (10,0,20,10).
		/// </summary>
		public bool Intersects(TRect Other)
		{
			return (Left < Other.Right) && (Right > Other.Left)
				&& (Top < Other.Bottom) && (Bottom > Other.Top);
		}

		/// <summary>
		/// Takes the larger left and top and the smaller right and bottom. For disjoint rectangles
		/// the result is inverted rather than cleared: (0,0,10,10) with (20,20,30,30) gives
		/// (20,20,10,10).
		/// </summary>
		public TRect GetIntersect(TRect Other)
		{
			return TRect.Create(
				IfThen(Other.Left > Left, Other.Left, Left),
				IfThen(Other.Top > Top, Other.Top, Top),
				IfThen(Other.Right < Right, Other.Right, Right),
				IfThen(Other.Bottom < Bottom, Other.Bottom, Bottom));
		}

		/// <summary>
		/// Replaces an empty or inverted intersection with the all-zero rectangle and reports
		/// false.
		/// </summary>
		public bool GetIntersect(TRect Other, out TRect AResult)
		{
			AResult = GetIntersect(Other);
			bool Result = !AResult.IsEmpty();
			if (!Result)
				AResult = Empty();
			return Result;
		}

		/// <summary>
		/// An empty Other leaves this rectangle unchanged. An empty this is not skipped, so its
		/// edges still widen the union.
		/// </summary>
		public TRect GetUnion(TRect Other)
		{
			if (Other.IsEmpty())
				return this;
			else
				return TRect.Create(
					IfThen(Other.Left < Left, Other.Left, Left),
					IfThen(Other.Top < Top, Other.Top, Top),
					IfThen(Other.Right > Right, Other.Right, Right),
					IfThen(Other.Bottom > Bottom, Other.Bottom, Bottom));
		}

		/// <summary>
		/// Returns false and a zero rectangle only when the union itself is empty.
		/// </summary>
		public bool GetUnion(TRect Other, out TRect AResult)
		{
			AResult = GetUnion(Other);
			bool Result = !AResult.IsEmpty();
			if (!Result)
				AResult = Empty();
			return Result;
		}

		public TRect GetOffset(int X, int Y)
		{
			return TRect.Create(Left + X, Top + Y, Right + X, Bottom + Y);
		}

		public TRect GetOffset(TPoint Value)
		{
			return GetOffset(Value.X, Value.Y);
		}

		/// <summary>
		/// Each delta moves both opposite edges, so the width grows by twice DeltaWidth. Negative
		/// deltas shrink the rectangle.
		/// </summary>
		public TRect GetInflate(int DeltaWidth, int DeltaHeight)
		{
			return TRect.Create(Left - DeltaWidth, Top - DeltaHeight, Right + DeltaWidth, Bottom + DeltaHeight);
		}

		/// <summary>
		/// X is the width delta and Y is the height delta.
		/// </summary>
		public TRect GetInflate(TPoint Delta)
		{
			return GetInflate(Delta.X, Delta.Y);
		}
	}

	/// <summary>
	/// Integer point with X and Y in sequential, unpadded layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct TPoint
	{
		public int X;
		public int Y;

		public static TPoint Create(int AX, int AY)
		{
			TPoint Result;
			Result.X = AX;
			Result.Y = AY;
			return Result;
		}

		public static TPoint Empty()
		{
			return TPoint.Create(0, 0);
		}

		public override string ToString()
		{
			return "{X=" + X.ToString() + ",Y=" + Y.ToString() + "}";
		}

		public int Left()
		{
			return X;
		}

		public int Top()
		{
			return Y;
		}

		/// <summary>
		/// Only the origin counts as empty.
		/// </summary>
		public bool IsEmpty()
		{
			return (X == 0) && (Y == 0);
		}

		/// <summary>
		/// Only (-1, -1) reports invalid; any other point, including other negative ones, does not.
		/// </summary>
		public bool IsInvalid()
		{
			return (X == -1) && (Y == -1);
		}

		public bool Equals(int AX, int AY)
		{
			return (X == AX) && (Y == AY);
		}

		public bool Equals(TPoint Value)
		{
			return (X == Value.X) && (Y == Value.Y);
		}
	}

	[StructLayout(LayoutKind.Sequential, Pack = 1)]
	public struct TSize
	{
		public int Width;
		public int Height;

		public static TSize Create(int AW, int AH)
		{
			TSize Result;
			Result.Width = AW;
			Result.Height = AH;
			return Result;
		}

		public static TSize Empty()
		{
			return TSize.Create(0, 0);
		}

		public override string ToString()
		{
			return "{Width=" + Width.ToString() + ",Height=" + Height.ToString() + "}";
		}

		/// <summary>
		/// cx and cy alias Width and Height and are hidden from property browsers.
		/// </summary>
		[Browsable(false)]
		public int cx
		{
			get
			{
				return Width;
			}
			set
			{
				Width = value;
			}
		}

		[Browsable(false)]
		public int cy
		{
			get
			{
				return Height;
			}
			set
			{
				Height = value;
			}
		}

		/// <summary>
		/// Unlike TRect.IsEmpty, both dimensions must be non-positive, so a size of (0, 5) is not
		/// empty.
		/// </summary>
		public bool IsEmpty()
		{
			return (Width <= 0) && (Height <= 0);
		}

		public bool Equals(int AW, int AH)
		{
			return (Width == AW) && (Height == AH);
		}

		public bool Equals(TSize Value)
		{
			return Equals(Value.Width, Value.Height);
		}
	}
}
