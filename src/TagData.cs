/*
 * Small data carriers for tag traffic: a single timestamped value, name/value pairs collected into
 * a timed snapshot, and the outcome of a write with its old and new values.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class TagData
    {
        public string V { get; set; }
        public DateTime T { get; set; }

    }

    public class TagItem
    {
        public string N { get; set; }
        public string V { get; set; }
    }
    public class TagItems
    {
        public DateTime Time { get; set; }
        /// <summary>
        /// Starts empty rather than null, so a snapshot can be filled directly.
        /// </summary>
        public List<TagItem> Data { get; set; } = new List<TagItem>();
    }

    public class WriteInfo
    {
       
        public int Result { get; set; }
        public string TagName { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }

        public WriteInfo(string tagName , string oldvalue ,string newvalue,int result)
        {
            Result = result;
            OldValue = oldvalue;
            NewValue = newvalue;
            TagName = tagName;
        }
    }
}
