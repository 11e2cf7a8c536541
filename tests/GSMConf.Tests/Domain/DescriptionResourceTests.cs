using System.Linq;
using System.Resources;
using GSMConf.Domain;
using GSMConf.Forms.PropertySetting;
using Xunit;

namespace GSMConf.Tests.Domain
{
    public class DescriptionResourceTests
    {
        // The look-up list of an enum shows each member's DescriptionResource text, read from
        // the resource class the attribute names (here ResourceEnum), not the key.
        [Fact]
        public void LookUpListShowsTheResourceTextOfEachMember()
        {
            var resources = new ResourceManager("GSMConf.ResourceEnum", typeof(EnumHelper).Assembly);

            var list = EnumHelper.GetLueDataList<TypeAutoUpdate, int>();

            Assert.Equal(new[] { 0, 1, 2 }, list.Select(item => item.id));
            Assert.Equal(new[] { "TypeAutoUpdate_OFF", "TypeAutoUpdate_STABLE", "TypeAutoUpdate_BETA" }.Select(resources.GetString),
                list.Select(item => item.name));
            Assert.DoesNotContain(list, item => string.IsNullOrEmpty(item.name) || item.name.StartsWith("TypeAutoUpdate_"));
            Assert.Equal(resources.GetString("TypeAutoUpdate_BETA"), TypeAutoUpdate.BETA.GetDescription());
        }
    }
}
