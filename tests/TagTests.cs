/*
 * Checks the plain role and tag types. Roles combine and test as bit flags, and a snapshot's Data
 * list starts empty. The WriteInfo constructor takes the tag, old value, new value and result in
 * that order.
 */
using System;
using Xunit;

namespace Common.Tests
{
    public class TagTests
    {
        [Fact]
        public void RolesCombineAsFlags()
        {
            var role = RoleType.操作员 | RoleType.管理员;

            Assert.Equal(5, (int)role);
            Assert.True(role.HasFlag(RoleType.管理员));
            Assert.False(role.HasFlag(RoleType.调机师));
            // Masking with a role that is not set must yield 未注册, so 未注册 is expected to be the
            // empty value.
            Assert.Equal(RoleType.未注册, role & RoleType.调机师);
        }

        [Fact]
        public void SnapshotStartsEmptyAndHoldsValues()
        {
            var snapshot = new TagItems { Time = new DateTime(2026, 1, 1) };

            Assert.Empty(snapshot.Data);
            snapshot.Data.Add(new TagItem { N = "Speed", V = "1200" });
            Assert.Equal("1200", Assert.Single(snapshot.Data).V);
        }

        [Fact]
        public void WriteInfoTakesOldBeforeNew()
        {
            var write = new WriteInfo("Speed", "1200", "1500", 1);

            Assert.Equal("Speed", write.TagName);
            Assert.Equal("1200", write.OldValue);
            Assert.Equal("1500", write.NewValue);
            Assert.Equal(1, write.Result);
        }
    }
}
