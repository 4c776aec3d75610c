/*
 * Checks the messages that the trend types return from their string indexers, as a binding would
 * ask for them. An empty string means the field is valid, and a fixed message means the field is
 * empty or duplicated. AddItem links an item to its group before adding it, because the duplicate
 * checks run only when Group is set.
 */
using Xunit;

namespace Common.Tests
{
    public class TrendValidationTests
    {
        private static TrendData1 AddItem(TrendGroup group, string tagName, string title)
        {
            var item = new TrendData1 { Group = group, TagName = tagName, Title = title };
            group.TagDataCollection.Add(item);
            return item;
        }

        /// <summary>
        /// Null and empty names give the same message, while a filled name gives an empty string.
        /// </summary>
        [Theory]
        [InlineData(null, "组名不能为空字符串！")]
        [InlineData("", "组名不能为空字符串！")]
        [InlineData("Line 1", "")]
        public void GroupNameMustBeFilled(string name, string message)
        {
            var group = new TrendGroup { TGGroupName = name };

            Assert.Equal(message, group["TGGroupName"]);
            Assert.Equal("", group["TGComment"]);
            Assert.Empty(group.TagDataCollection);
        }

        [Fact]
        public void TagNameAndTitleMustBeFilled()
        {
            var item = AddItem(new TrendGroup(), "", null);

            Assert.Equal("变量名不能为空字符串！", item["TagName"]);
            Assert.Equal("标题不能为空字符串！", item["Title"]);
            Assert.Equal("", item["Color"]);
        }

        [Theory]
        [InlineData("Tag1", "Title1", "变量名不能重复！", "标题不能重复！")]
        [InlineData("tag1", "title1", "", "")]
        public void TagNameAndTitleMustBeUniqueInGroupNotCountingItself(string otherTag, string otherTitle, string tagMessage, string titleMessage)
        {
            var group = new TrendGroup();
            var first = AddItem(group, "Tag1", "Title1");
            // The lower-case pair shows that the comparison is case-sensitive. The first item must
            // skip itself, or it would always find a duplicate.
            AddItem(group, otherTag, otherTitle);

            Assert.Equal(tagMessage, first["TagName"]);
            Assert.Equal(titleMessage, first["Title"]);
        }

        [Fact]
        public void NoDuplicateCheckWithoutGroup()
        {
            var item = new TrendData1 { TagName = "Tag1", Title = "Title1" };

            Assert.Equal("", item["TagName"]);
            Assert.Equal("", item["Title"]);
        }
    }
}
