// One test a job, through the scenes and prefabs as the example builds them and its typed commands.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
	public JobTests()
	{
		Program.Boot();
	}

	[Fact]
	public void MainMenuPlayOpensLevelSelect()
	{
		Assert.StartsWith("[levelselection]", Program.Command("click playbgr"));
	}
}
