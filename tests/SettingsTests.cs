/*
 * Checks the two settings classes through TypeDescriptor. Every property must carry a description,
 * the categories must come in a fixed order, and the defaults must match the listed values. A
 * value set through a descriptor must then reach the typed property. Each test starts from a fresh
 * instance, so the edit is made last.
 */
using System.ComponentModel;
using System.Linq;
using Xunit;

namespace Common.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void RecipeConfigShowsDescribedDefaultsAndHoldsAnEdit()
        {
            var config = new RecipeConfig();
            var props = TypeDescriptor.GetProperties(config);

            Assert.All(props.Cast<PropertyDescriptor>(), p => Assert.False(string.IsNullOrEmpty(p.Description)));
            // Distinct keeps first-seen order, so this checks category order as well as
            // membership.
            Assert.Equal(new[] { "系统设置", "密码设置", "登录设置", "网关设置", "趋势图设置" },
                props.Cast<PropertyDescriptor>().Select(p => p.Category).Distinct());
            Assert.Equal("密码锁定时间（分钟）", props["PwLockTime"].Description);
            Assert.Equal("密码设置", props["PwLockTime"].Category);
            Assert.Equal(60, props["PwLockTime"].GetValue(config));
            Assert.Equal(60000, props["Cycle"].GetValue(config));
            foreach (var tag in new[] { "ActiveTag", "BatchTag", "AlarmResetTag" })
            {
                // Each tag property defaults to its own name.
                Assert.Equal(tag, props[tag].GetValue(config));
            }

            // Setting through the descriptor and reading the typed property proves that the
            // descriptor reaches the real setter.
            props["Cycle"].SetValue(config, 1000);
            Assert.Equal(1000, config.Cycle);
        }

        [Fact]
        public void SystemConfigShowsDescribedDefaultsAndHoldsAnEdit()
        {
            var config = new SystemConfig();
            var props = TypeDescriptor.GetProperties(config).Cast<PropertyDescriptor>().ToList();

            Assert.All(props, p => Assert.False(string.IsNullOrEmpty(p.Description)));
            Assert.Equal(new[] { "系统", "时序库", "Mqtt", "日志" }, props.Select(p => p.Category).Distinct());
            Assert.Equal("http://localhost:8086", config.InfluxEndPoint);
            Assert.Equal(1884, config.MqttPort);
            Assert.Equal(3000, config.InfluxInterval);
            Assert.Equal("D:\\influxdb\\backup", config.InfluxBackPath);

            // Single throws if the name is missing or appears twice.
            props.Single(p => p.Name == "MqttPort").SetValue(config, 1883);
            Assert.Equal(1883, config.MqttPort);
        }
    }
}
