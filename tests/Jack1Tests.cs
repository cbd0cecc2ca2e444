/*
 * Runs a jack1 component frame by frame on the stub engine and records the local y wherever its
 * motion reverses. The tests check the expected pair of turning points for several levels, and
 * that a level change made mid-movement still finishes the current turn at the old top.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Jack1Tests
{
    /// <summary>
    /// Built before jack1 is added, so GameManager.Instance is already set when that component
    /// awakens.
    /// </summary>
    private readonly GameManager manager = new GameObject().AddComponent<GameManager>();
    private readonly GameObject jack = new GameObject();

    // The local y at each point where the object turns back.
    private List<float> Turns(int frames)
    {
        List<float> turns = new List<float>();
        float last = jack.transform.localPosition.y;
        int direction = 0;
        for (int frame = 0; frame < frames; frame++)
        {
            jack.RunFrame();
            float y = jack.transform.localPosition.y;
            if (y != last)
            {
                // Frames without movement, such as during a delay, never reach this check, so a
                // pause keeps the previous direction instead of counting as a turn.
                if (direction != 0 && Math.Sign(y - last) != direction)
                {
                    turns.Add(last);
                }
                direction = Math.Sign(y - last);
                last = y;
            }
        }
        return turns;
    }

    [Theory]
    [InlineData(7, 0.7f, -0.2f)]
    [InlineData(6, -1.3f, -0.2f)]
    [InlineData(3, -1.25f, -0.5f)]
    public void BobsBetweenTheLevelsTopAndBottom(int level, float firstTurn, float secondTurn)
    {
        manager.i_CurrentLevel = level;
        jack.AddComponent<jack1>();

        Assert.Equal(new[] { firstTurn, secondTurn, firstTurn, secondTurn }, Turns(300).GetRange(0, 4));
    }

    [Fact]
    public void LevelChangeMidLoopSwitchesTheRangeAtTheNextTurn()
    {
        manager.i_CurrentLevel = 7;
        jack.AddComponent<jack1>();
        Turns(5);

        // After five frames the object is still heading up, so the assertion expects 0.7 from
        // level 7 first, then level 3's range.
        manager.i_CurrentLevel = 3;

        Assert.Equal(new[] { 0.7f, -1.25f, -0.5f, -1.25f }, Turns(300).GetRange(0, 4));
    }
}
