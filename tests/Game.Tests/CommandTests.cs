/*
 * Tests the command-script runner. Each test writes a script of "code@args" lines under
 * Bytes/CommandScript/Test, loads it as a CommandBlock, attaches a quit callback and starts it. A
 * block runs on its start until it reaches a wait, so most results are checked with no frame run.
 * Custom variables set by the script are read back inside the quit callbacks. Frames is shared
 * with CutsceneTests: it fixes 0.1 s per frame and always leaves the capture rate at 0, even when
 * a frame throws.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;
using ZalnoRel.CommandSystem;

namespace Game.Tests
{
    [Collection("Game")]
    public class CommandTests
    {
        private readonly GameFixture _game;

        public CommandTests(GameFixture game)
        {
            _game = game;
        }

        /// <summary>Frames of 0.1 s of game time.</summary>
        internal static void Frames(GameFixture game, int count)
        {
            Time.captureFramerate = 10;
            try
            {
                game.RunFrames(count);
            }
            finally
            {
                Time.captureFramerate = 0;
            }
        }

        /// <summary>
        /// The callback is attached before StartBlock, so a block that ends during its start still
        /// calls it, as the IfFalse and Loop scripts do.
        /// </summary>
        private CommandBlock Run(string name, string script, Action<CommandBlock> onQuit)
        {
            _game.Write("Bytes/CommandScript/Test/" + name + ".txt", script);
            CommandBlock block = CommandBlock.CreateBlockWithLocation("CommandScript/Test/" + name);
            block.AddCallback(onQuit);
            block.StartBlock();
            return block;
        }

        [Fact]
        public void BlockWithIfWaitAndVariableRunsToItsQuit()
        {
            string result = null;
            // Trace: n is 3, so 3 + 1 == 4 holds and the script jumps to tag yes. It waits 0.3 s,
            // then {{n}} is put into result as "3".
            CommandBlock block = Run("IfWait",
                "local@n|3\nif@<<n + 1 == 4>>|yes|no\ntag@yes\nwait@0.3\ncustomvar@result,{{n}}\nquit\n" +
                "tag@no\ncustomvar@result,bad\nquit",
                b => result = (string)b.GetCustomVar("result"));
            // After one frame only 0.1 s has passed, which is less than the 0.3 s wait.
            Frames(_game, 1);
            Assert.True(block.Running); // still waiting
            // Five more frames make 0.6 s in all, which is past the wait.
            Frames(_game, 5);
            Assert.False(block.Running);
            Assert.Equal("3", result);
        }

        [Fact]
        public void IfTakesItsFalseTagAndAnEndlessJumpIsCutAt500Lines()
        {
            string result = null;
            // n == 4 is false, so the script jumps to tag no and then runs out of lines without a
            // quit. The block still ends and calls its callback.
            CommandBlock block = Run("IfFalse", "local@n|3\nif@<<n == 4>>|yes|no\ntag@yes\ncustomvar@r,yes\nquit\ntag@no\ncustomvar@r,no",
                b => result = (string)b.GetCustomVar("r"));
            Assert.False(block.Running); // ran past its last line
            Assert.Equal("no", result);

            // Two string literals on one line are two tokens, so the constant between them is put in.
            block = Run("IfStrings", "local@s|a\nif@<<\"a\" == s and \"b\" == \"b\">>|yes|no\ntag@yes\ncustomvar@r,yes\nquit\ntag@no\ncustomvar@r,no",
                b => result = (string)b.GetCustomVar("r"));
            Assert.Equal("yes", result);

            bool quit = false;
            // gototag@top jumps back to itself forever; the runner cuts the loop off and quits the
            // block inside Run, callback included.
            block = Run("Loop", "tag@top\ngototag@top", b => quit = true);
            Assert.True(quit);
            Assert.False(block.Running);
        }

        [Fact]
        public void AnIfExpressionKeepsItsParenthesesAndNot()
        {
            string result = null;
            // (3 + 1) * 2 == 8 is true and not (3 == 4) is true, so the script takes yes.
            Run("Parens", "local@n|3\nif@<<(n + 1) * 2 == 8 and not (n == 4)>>|yes|no\ntag@yes\ncustomvar@r,yes\nquit\ntag@no\ncustomvar@r,no",
                b => result = (string)b.GetCustomVar("r"));
            Assert.Equal("yes", result);
        }

        [Fact]
        public void ASceneSwitchQuitsARunningBlockThatSetNoInterruptLine()
        {
            bool quit = false;
            CommandBlock block = Run("SceneSwitch", "wait@5", b => quit = true);
            // Clearing the working blocks, as a scene switch does, quits a block still in its 5 s
            // wait and calls its callback.
            CommandBlockManager.ClearWorkingBlock();
            Assert.False(block.Running);
            Assert.True(quit);
        }

        [Fact]
        public void MalformedLinesAreRefusedWithTheParsersErrorsAndTheRestRuns()
        {
            var log = new StringWriter();
            TextWriter err = Console.Error;
            // The parser writes its errors to Console.Error, so the stream is captured here and
            // restored in finally.
            Console.SetError(log);
            string b2 = null;
            CommandBlock block;
            try
            {
                // Four lines: an if with a missing argument, a wait whose time is not a number, an
                // unknown code, and one valid customvar.
                block = Run("Bad", "if@true|yes\nwait@soon\njump@x\ncustomvar@b,2", b => b2 = (string)b.GetCustomVar("b"));
            }
            finally
            {
                Console.SetError(err);
            }
            string text = log.ToString();
            Assert.Contains("缺失必要的第3个参数", text);
            Assert.Contains("soon 无法解析为 Single", text);
            Assert.Contains("不存在CodeId：jump", text);
            Assert.Contains("剧本解析失败！！ 路径为：CommandScript/Test/Bad 内容为：jump@x", text);
            // With the wait line refused, the block has nothing to wait on and ends at once.
            Assert.False(block.Running); // no wait: the refused lines are not in the block
            Assert.Equal("2", b2);
        }

        [Fact]
        public void AQuestHoldsOneBlockANewOneQuitsTheOldWithoutItsCallbackAndSkipQuitsIt()
        {
            int firstQuit = 0, secondQuit = 0;
            CommandBlock first = Run("Quest1", "wait@5", b => firstQuit++);
            CommandBlock second = Run("Quest2", "wait@5", b => secondQuit++);
            CommandBlockManager.SetTaskBlock(9, first);
            // Setting a second block for quest 9 quits the first, and the first callback count
            // stays 0.
            CommandBlockManager.SetTaskBlock(9, second);
            Assert.False(first.Running);
            Assert.Equal(0, firstQuit);
            // Returns true while quest 9 holds a block and quits it without its callback; the
            // second call finds none and returns false.
            Assert.True(CommandBlockManager.SkipTaskBlock(9));
            Assert.False(second.Running);
            Assert.Equal(0, secondQuit);
            Assert.False(CommandBlockManager.SkipTaskBlock(9));
        }

        [Fact]
        public void ALuaCommandsArgumentsReachLuaAsAnArrayAndLuaFinishesTheCommand()
        {
            // The Lua command ids are read once, at start, from CommandConst.GetCodeIdList; the shipped one names none.
            if (!CommandConst.CodeIdList.Contains("probelua")) CommandConst.CodeIdList.Add("probelua");
            // The id is added only if absent, so a second run does not list it twice.
            var lua = ZalnoRel.MGame.singleton.LuaEngine;
            // CheckCommandArg gets the arguments as a .NET array, indexed 0 to Length - 1, and
            // accepts only probelua. OnMessage records the id and calls FinishCommand, which lets
            // the block go on to its next line.
            lua.DoString("require('Command/CommandConst') seen = ''\n" +
                "function CommandConst.CheckCommandArg(id, args) for i = 0, args.Length - 1 do seen = seen .. args[i] .. ';' end return id == 'probelua' end\n" +
                "MessageRouter = {} function MessageRouter:OnMessage(name, id, cmd) if name == 'ENUM_COMMAND_HANDLE_COMMON_LUA_COMMAND' then seen = seen .. id cmd:FinishCommand() end end");
            string done = null;
            CommandBlock block = Run("LuaCommand", "probelua@3|x\ncustomvar@done,yes", b => done = (string)b.GetCustomVar("done"));
            // "3;x;" comes from the two arguments in order, then "probelua" from the message's id.
            Assert.Equal("3;x;probelua", lua.DoString<string>("return seen"));
            Assert.False(block.Running);
            Assert.Equal("yes", done);
        }
    }
}
