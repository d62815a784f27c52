namespace gui.Tests
{
    using Xunit;

    public class QueueTests
    {
        [Fact]
        public void MessageQueueRoundsUpToPowerOfTwoWrapsAndKeepsNoNull()
        {
            var queue = new CMessageQueue(3);   // 4 slots

            foreach (string msg in new[] { "a", null, "b", "c", "d" })
            {
                queue.msgAdd(msg);
            }
            Assert.Equal(new[] { "a", "b", "c", "d", null }, new[] { queue.msgGet(), queue.msgGet(), queue.msgGet(), queue.msgGet(), queue.msgGet() });

            queue.msgAdd("e");   // index 4 wraps to slot 0
            queue.msgAdd("f");
            Assert.Equal("e", queue.msgGet());
            Assert.Equal("f", queue.msgGet());
            Assert.Null(queue.msgGet());
        }

        [Fact]
        public void MessageQueueSpecialReadingIsApartFromReadingAndResetClearsBoth()
        {
            var queue = new CMessageQueue(4);
            queue.msgAdd("a");
            queue.msgAdd("b");

            Assert.Equal("a", queue.msgGet());
            Assert.Equal("a", queue.msgGetSpec());
            Assert.Equal("b", queue.msgGetSpec());
            Assert.Null(queue.msgGetSpec());
            Assert.Equal("b", queue.msgGet());

            queue.RespSpec = 0;
            Assert.Equal("a", queue.msgGetSpec());

            queue.reset();
            Assert.Null(queue.msgGet());
            Assert.Null(queue.msgGetSpec());
            queue.msgAdd("c");
            Assert.Equal("c", queue.msgGet());
        }

        [Fact]
        public void EventQueueRoundsUpToPowerOfTwoWrapsKeepsNoZeroAndResets()
        {
            var queue = new CEventQueue(3);   // 4 slots

            foreach (int evt in new[] { 1, 0, 2, 3, 4 })
            {
                queue.evtAdd(evt);
            }
            Assert.Equal(new[] { 1, 2, 3, 4, 0 }, new[] { queue.evtGet(), queue.evtGet(), queue.evtGet(), queue.evtGet(), queue.evtGet() });

            queue.evtAdd(0x8001);   // index 4 wraps to slot 0
            Assert.Equal(0x8001, queue.evtGet());

            queue.evtAdd(5);
            queue.reset();
            Assert.Equal(0, queue.evtGet());
        }
    }
}
