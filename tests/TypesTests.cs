/*
 * Pins down TRect and TPoint geometry: Bounds versus Create, containment that excludes right and
 * bottom edges, intersection and union results, and the difference between empty and invalid
 * points.
 */
using Elrevia.Vcl.Types;
using Xunit;

public class TypesTests
{
	[Fact]
	public void BoundsTakesWidthAndHeightAndToStringPrintsThem()
	{
		TRect R = TRect.Bounds(10, 20, 30, 40);
		// Bounds adds width and height to the corner: 10+30 gives right 40, and 20+40 gives bottom
		// 60.
		Assert.True(R.Equals(TRect.Create(10, 20, 40, 60)));
		Assert.Equal("{X=10,Y=20,Width=30,Height=40}", R.ToString());
		Assert.True(TRect.Create(10, 10, 20, 20).GetInflate(5, 5).Equals(TRect.Create(5, 5, 25, 25)));
		Assert.True(TRect.Create(0, 0, 5, 5).GetCenterPoint().Equals(2, 2));
	}

	[Fact]
	public void ContainsTakesLeftTopEdgesButNotRightBottom()
	{
		TRect R = TRect.Create(10, 20, 40, 60);
		Assert.True(R.Contains(10, 20));
		// Right and bottom edges lie outside, so x 40 and y 60 both fail.
		Assert.False(R.Contains(40, 20));
		Assert.False(R.Contains(TPoint.Create(10, 60)));
		Assert.True(R.Contains(R) && R.Contains(TRect.Create(20, 30, 40, 60)));
		Assert.False(R.Contains(TRect.Create(20, 30, 41, 60)));
	}

	[Fact]
	public void IntersectAndUnionFollowTheirComments()
	{
		TRect A = TRect.Create(0, 0, 10, 10);
		TRect Far = TRect.Create(20, 20, 30, 30);
		Assert.False(A.Intersects(TRect.Create(10, 0, 20, 10)));
		Assert.True(A.Intersects(TRect.Create(9, 9, 20, 20)));
		TRect Inverted = A.GetIntersect(Far);
		// Disjoint rectangles give swapped corners, with left 20 past right 10, and that result
		// counts as empty.
		Assert.True(Inverted.Equals(TRect.Create(20, 20, 10, 10)) && Inverted.IsEmpty());
		TRect Out;
		Assert.False(A.GetIntersect(Far, out Out));
		Assert.True(Out.Equals(TRect.Empty()));
		Assert.True(A.GetIntersect(TRect.Create(5, 5, 20, 20), out Out) && Out.Equals(TRect.Create(5, 5, 10, 10)));
		// A zero-width rectangle adds nothing to the union, so A comes back unchanged.
		Assert.True(A.GetUnion(TRect.Create(50, 50, 50, 60)).Equals(A));
		Assert.True(A.GetUnion(Far).Equals(TRect.Create(0, 0, 30, 30)));
	}

	[Fact]
	public void PointEmptyIsNotInvalid()
	{
		Assert.True(TPoint.Empty().IsEmpty() && !TPoint.Empty().IsInvalid());
		TPoint Invalid = TPoint.Create(-1, -1);
		Assert.True(Invalid.IsInvalid() && !Invalid.IsEmpty());
	}
}
