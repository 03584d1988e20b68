/*
 * Checks the state gate by reaching each of its eight states, 0 to 7, through the gate's own
 * calls, and reading its private static state field by reflection. One theory tries every
 * transition from every state against a table of accepted moves; one fact checks which states each
 * reading reports.
 */
using System;
using System.Reflection;
using App.Views;
using Xunit;

public class StateGateTests
{
    /// <summary>
    /// Read by reflection because the field is private; it is static, so GetValue takes null.
    /// </summary>
    static readonly FieldInfo State = typeof(StateGate).GetField("state", BindingFlags.NonPublic | BindingFlags.Static);

    /// <summary>Drives the gate to a state through its own transitions.</summary>
    static void Go(int target)
    {
        // Reset first, so each path starts from state 0.
        StateGate.Reset();
        switch (target)
        {
            case 1: StateGate.TryBegin(); break;
            case 2: StateGate.TryStart(); break;
            case 3: StateGate.TryStart(); StateGate.TryEnter(true); break;
            case 4: StateGate.TryStart(); StateGate.TryEnter(true); StateGate.TryFinish(); break;
            // State 5 is state 4 started again.
            case 5: Go(4); StateGate.TryStart(); break;
            case 6: StateGate.TryStart(); StateGate.TryComplete(); break;
            case 7: StateGate.MarkFaulted(); break;
        }
        // Fails at once if a path no longer reaches its state, so later asserts don't test from
        // the wrong start.
        Assert.Equal(target, (int)State.GetValue(null));
    }

    [Theory]
    // transition, the states it accepts as "from>to" pairs; every other state refuses and stays.
    [InlineData("TryBegin", "0>1")]
    [InlineData("TryStart", "0>2 4>5")]
    [InlineData("TryEnter", "2>3 5>3")]
    [InlineData("TryLeave", "3>2")]
    [InlineData("TryFinish", "3>4")]
    [InlineData("TryComplete", "2>6 5>6")]
    [InlineData("MarkFaulted", "0>7 1>7 2>7 3>7 4>7 5>7 6>7 7>7")]
    [InlineData("Reset", "0>0 1>0 2>0 3>0 4>0 5>0 6>0 7>0")]
    public void TransitionsMoveOnlyFromTheStatesTheyAccept(string name, string accepted)
    {
        Func<bool> step = name switch
        {
            "TryBegin" => StateGate.TryBegin,
            "TryStart" => StateGate.TryStart,
            "TryEnter" => () => StateGate.TryEnter(true),
            "TryLeave" => () => StateGate.TryEnter(false),
            "TryFinish" => StateGate.TryFinish,
            "TryComplete" => StateGate.TryComplete,
            "MarkFaulted" => () => { StateGate.MarkFaulted(); return true; },
            _ => () => { StateGate.Reset(); return true; },
        };
        for (int from = 0; from < 8; from++)
        {
            Go(from);
            int to = from;
            bool expected = false;
            foreach (var pair in accepted.Split(' '))
            {
                // Each pair is digit, '>', digit, so "4>5" gives from 4 and to 5.
                if (pair[0] - '0' == from)
                {
                    expected = true;
                    to = pair[2] - '0';
                }
            }
            // A refused step returns false and leaves the state as it was.
            Assert.Equal(expected, step());
            Assert.Equal(to, (int)State.GetValue(null));
        }
    }

    [Fact]
    public void ReadingsFollowTheState()
    {
        for (int state = 0; state < 8; state++)
        {
            Go(state);
            // Running covers 2, 3, 5 and 7, so a faulted gate counts as running.
            Assert.Equal(state is 2 or 3 or 5 or 7, StateGate.IsRunning());
            Assert.Equal(state == 0, StateGate.IsIdle());
            Assert.Equal(state == 5, StateGate.IsCompleted());
            Assert.Equal(state is 6 or 7, StateGate.IsEnded());
        }
        // Left reset so later tests find the gate idle.
        StateGate.Reset();
    }
}
