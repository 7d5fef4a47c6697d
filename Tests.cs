/*
 * Runs Program.Main on scripted input lines through a redirected console and checks the printed
 * state line for each frame, by index.
 */
using System;
using System.IO;
using Xunit;

public class JobTests {
	static string[] Run (string input) {
		var output = new StringWriter();
		Console.SetIn(new StringReader(input));
		Console.SetOut(output);
		Program.Main();
		// Output ends with a newline, so the last element is empty and lines[i] is frame i.
		return output.ToString().Split('\n');
	}

	[Fact]
	public void Walk () {
		string[] lines = Run("x=45\nw\nd\ns a\n");
		Assert.Equal("player 0.1 0 0 head 0 90 sun 2", lines[1]);
		Assert.Equal("player 0.1 0 -0.1 head 0 90 sun 3", lines[2]);
		Assert.StartsWith("player 0 0 ", lines[3]);
	}

	[Fact]
	public void Jump () {
		// Empty lines are frames with no keys pressed.
		string[] lines = Run("space\nspace\n\n\n\nspace\nhit space\n");
		Assert.StartsWith("player 0 0.4 ", lines[5]);
		Assert.StartsWith("player 0 0.5 ", lines[6]);
	}

	[Fact]
	public void Look () {
		Assert.Equal("player 0 0 0 head -4 4 sun 2", Run("x=1 y=2\nx=1\n")[1]);
	}

	[Fact]
	public void Daylight () {
		string[] lines = Run("\nleftalt\n");
		Assert.EndsWith(" sun 1", lines[0]);
		Assert.EndsWith(" sun 1.05", lines[1]);
	}
}
