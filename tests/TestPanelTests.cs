/*
 * MyWindow is driven through taps and timed runs. The y positions of the ten List buttons tell
 * folded rows from unfolded ones.
 */
using UnityEngine;

/// <summary>The test panel (MyWindow): ten buttons that fold to the top edge and come back on Expand.</summary>
public class TestPanelTests
{
    static float[] Rows()
    {
        return Enumerable.Range(1, 10).Select(i => Engine.Gui.Single(g => g.Kind == "Button" && g.Text == "List" + i).Rect.y).ToArray();
    }

    [Fact]
    public void ExpandUnfoldsAndFoldsTheRowsAndARowLogsItsClick()
    {
        using var game = new Game();
        new GameObject("panel").AddComponent<MyWindow>();
        Engine.Run(1);
        Assert.All(Rows(), y => Assert.InRange(y, 0, 1));

        // The tap at (400,425) is Expand. After a second the rows sit 50 units apart starting at
        // 0, and a second tap folds them back.
        Engine.Tap(400, 425);
        Engine.Run(1);
        Assert.Equal(Enumerable.Range(0, 10).Select(i => i * 50f), Rows().Select(y => (float)Math.Round(y)));

        Engine.Tap(100, 125);
        Assert.Contains("Clickd on listed no id 3", Engine.Output);

        Engine.Tap(400, 425);
        Engine.Run(1);
        Assert.All(Rows(), y => Assert.InRange(y, 0, 1));
    }
}
