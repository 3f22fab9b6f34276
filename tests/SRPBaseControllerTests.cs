/*
 * Tests that each message post stores one MessageInfo under "StatusMessage" in TempData and the
 * same instance in ViewBag, that the typed shortcuts set their matching types, and how MessageInfo
 * defaults and styles behave.
 */
using ServerResponsePattern.Controllers;
using ServerResponsePattern.Models;
using System.Collections.Generic;
using Xunit;

namespace ServerResponsePattern.Tests
{
    public class SRPBaseControllerTests
    {
        private static void AssertPosted(SRPBaseController c, MessageType type, string text)
        {
            var m = (MessageInfo)c.TempData["StatusMessage"];
            Assert.Equal(type, m.Type);
            Assert.Equal(text, m.Text);
            // Same checks reference identity, so ViewBag must hold the very object stored in
            // TempData, not an equal copy.
            Assert.Same(m, c.ViewBag.StatusMessage);
            // A single TempData entry shows a later post overwrites the key rather than adding
            // another.
            Assert.Single(c.TempData);
        }

        [Fact]
        public void PostMessagePostsInfoToTempDataAndViewBag()
        {
            var c = new SRPBaseController();
            c.PostMessage("Loaded");
            AssertPosted(c, MessageType.Info, "Loaded");
        }

        [Fact]
        public void ShortcutsPostTheirTypesAndEachPostReplacesTheLast()
        {
            var c = new SRPBaseController();
            c.PostErrorMessage("Failed");
            // Asserting after every call proves each post replaces the previous message.
            AssertPosted(c, MessageType.Error, "Failed");
            c.PostWarningMessage("Careful");
            AssertPosted(c, MessageType.Warning, "Careful");
            c.PostSuccessMessage("Saved");
            AssertPosted(c, MessageType.Success, "Saved");
        }

        [Fact]
        public void NewMessageInfoIsOtherWithNoText()
        {
            var m = new MessageInfo();
            Assert.Equal(MessageType.Other, m.Type);
            Assert.Null(m.Text);
        }

        [Fact]
        public void StyleTextReadsTheTypeStyleOrThrows()
        {
            Assert.Equal("text-danger", new MessageInfo(MessageType.Error, "x").StyleText);
            // The cast gives a MessageType value the style lookup lacks, and reading StyleText
            // must then throw rather than return a default.
            Assert.Throws<KeyNotFoundException>(() => new MessageInfo((MessageType)9, "x").StyleText);
        }
    }
}
