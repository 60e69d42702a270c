/*
 * Each test feeds text to standard input, runs Main and splits the output into lines. Each line is
 * one frame, and after normal input the quit line follows. The tests check fields set by
 * name=value words, key presses and the first argument's texture.
 */
using System;
using System.IO;
using Xunit;

public class Tests
{
	static string[] Play(string input, params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString().Split('\n');
	}

	[Fact]
	public void CloudsTurnSpeedTimesDeltaTime()
	{
		Assert.StartsWith("clouds 3 ", Play("speed=30\n")[0]);
	}

	[Fact]
	public void KHidesAndShowsTheFPSText()
	{
		// K is pressed on the first and third frames, and the empty frame between them must leave
		// the text hidden.
		string[] lines = Play("K\n\nK\n");
		Assert.Contains("fps False", lines[0]);
		Assert.Contains("fps False", lines[1]);
		Assert.Contains("fps True", lines[2]);
	}

	[Fact]
	public void SkyFollowsCameraAndSkyIndex()
	{
		string[] lines = Play("farClipPlane=500 yRotation=15 clearFlags=Depth\nskyIndex=1\nskyIndex=2\nskyIndex=0\n", "sky.png");
		Assert.Contains("sky (1000, 1000, 1000) (-90, 286, 0)", lines[0]);
		Assert.EndsWith("alphaMat 1998 _Tex=", lines[1]);
		Assert.EndsWith("useMat 1998 _Tex=sky.png", lines[2]);
		Assert.Contains(" False useMat", lines[3]);
		Assert.Equal("quit: sky shown False Skybox", lines[4]);
	}

	[Fact]
	public void SphereMapSkyWithoutMapLeavesTexEmpty()
	{
		Assert.EndsWith("useMat 2000 _Tex=", Play("skyIndex=2\n")[0]);
	}
}
