using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so tests run one at a time, each from a reset.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
	protected static readonly Rect A = new Rect(10, 10, 100, 50), B = new Rect(10, 100, 100, 50), C = new Rect(10, 200, 100, 50), D = new Rect(10, 300, 100, 50);

	protected SceneTest()
	{
		Engine.Reset();
	}

	// One frame with a click in the middle of the rect.
	protected static void Click(Rect rect)
	{
		Engine.Frame(0.02f, new Vector2(rect.x + rect.width / 2, rect.y + rect.height / 2));
	}
}
