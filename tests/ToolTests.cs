using Xunit;
using MCTao.Tool;

namespace MCTao.Tests
{
    public class ToolTests
    {
        public ToolTests()
        {
            App.Join();
        }

        [Fact]
        public void DecodeJson_EmptyObjectIsEmpty_AndNonJsonIsNull()
        {
            // checkUpdate reads an empty dictionary as 不需要更新 and null as 请求失败; cacheImg
            // decodes its "@@" text, which must not throw.
            Assert.Empty(String.DecodeJson<string, object>("{}"));
            Assert.Null(String.DecodeJson<string, object>("http://a/1.png@@http://a/2.png"));
            Assert.Null(String.DecodeJson<string, object>(null));
        }

        [Fact]
        public void Split_NullTextIsNull()
        {
            // cacheImg skips caching when the image list request failed.
            Assert.Null(String.Split(null, "@@"));
        }

        [Fact]
        public void Md5_NamesTheCachedThumbnail()
        {
            // cacheImg writes and updateImg reads tmcimages/<md5 of the image URL>.jpg.
            Assert.Equal("24dc129c46d760ddd1b7fd01ccd88c1e", Math.md5("http://img.shop.example/p1.png", "x2"));
        }
    }
}
