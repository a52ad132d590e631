using UnityEngine;
using Xunit;

public class StageBTests : GameTest
{
	[Fact]
	public void S14_intro_camera_path_elevator_doors_and_floor_display()
	{
		Play("object MainCamera\nobject swb\nobject x1 at=-1,0,0\nobject x2 at=1,0,0\nobject floor Text s14floorcount\nobject intro s14startcam s14eleveopen\nrun 1");
		Assert.Equal("3", Text("floor"));
		Play("run 3");
		Assert.Equal("B1", Text("floor"));
		Assert.Equal(new Vector3(-1, 0, 0), Pos("x1"));
		Play("run 2");
		Assert.Equal(new Vector3(5, 0, 0), Pos("x1"));
		Assert.Equal(new Vector3(-5, 0, 0), Pos("x2"));
		Play("run 9.1");
		Assert.Equal(new Vector3(0, 7, -8), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
	}
}
