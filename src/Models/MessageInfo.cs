/*
 * Pairs a message's text with its type and looks up a style class name for that type from a shared
 * table.
 */
using System.Collections.Generic;

namespace ServerResponsePattern.Models
{
    public class MessageInfo
    {
        /// <summary>
        /// Static and shared by all instances, so any change to this table affects StyleText
        /// everywhere.
        /// </summary>
        public static Dictionary<MessageType, string> TypeStyleDict = new Dictionary<MessageType, string>
        {
            {MessageType.Other, "text-primary"},
            {MessageType.Info, "text-info"},
            {MessageType.Success, "text-success"},
            {MessageType.Warning, "text-warning"},
            {MessageType.Error, "text-danger"}
        };

        /// <summary>
        /// With type Other, StyleText gives "text-primary" while Text stays null.
        /// </summary>
        public MessageInfo() : this(MessageType.Other, null)
        {
        }

        public MessageInfo(MessageType msgType, string text)
        {
            Type = msgType;
            Text = text;
        }

        public MessageType Type { get; set; }

        public string StyleText
        {
            // The indexer throws KeyNotFoundException when Type has no entry in the table.
            get { return TypeStyleDict[Type]; }
        }

        public string Text { get; set; }
    }
}
