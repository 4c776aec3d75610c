/*
 * Holds connection and runtime settings for the host, the InfluxDB time-series store, the MQTT
 * broker and logging. Each setting has a default that applies until another value is assigned. The
 * Description and Category attributes let a property editor show the settings grouped by their
 * category names.
 */
using System.ComponentModel;


namespace Common
{
    public class SystemConfig
    {
        [Description("服务器地址"), Category("系统")]
        public string HostName { get; set; }

        [Description("时序库终结点"), Category("时序库")]
        public string InfluxEndPoint { get; set; } = "http://localhost:8086";

        [Description("时序库用户名"), Category("时序库")]
        public string InfluxUser { get; set; } = "influxuser";

        [Description("时序库密码"), Category("时序库")]
        public string InfluxPsw { get; set; } = "YOUR_INFLUX_PASSWORD";

        [Description("时序库名称"), Category("时序库")]
        public string InfluxDbName { get; set; } = "testdb";

        /// <summary>
        /// Per its description the unit is milliseconds, so the default 3000 means one write every
        /// three seconds.
        /// </summary>
        [Description("写入频率(毫秒)"), Category("时序库")]
        public int InfluxInterval { get; set; } = 3000;

        [Description("时序库批处理文件路径"), Category("时序库")]
        public string InfluxBatPath { get; set; } = @"D:\项目\telegraf-1.14.3_windows_amd64\influxdb-1.8.0-1";


        [Description("时序库备份路径"), Category("时序库")]
        public string InfluxBackPath { get; set; } = @"D:\influxdb\backup";

        [Description("Mqtt主题"), Category("Mqtt")]
        public string MqttTopic { get; set; } = "ACAT";

        [Description("Mqtt远程地址"), Category("Mqtt")]
        public string MqttRemote { get; set; } = "127.0.0.1";

        /// <summary>
        /// The default 1884 differs from the standard MQTT port 1883, so a broker on the usual port
        /// needs this value changed.
        /// </summary>
        [Description("Mqtt端口号"), Category("Mqtt")]
        public int MqttPort { get; set; } = 1884;


        [Description("Mqtt用户名"), Category("Mqtt")]
        public string MqttUser { get; set; } = "iotmqtt";

        [Description("Mqtt密码"), Category("Mqtt")]
        public string MqttPsw { get; set; } = "YOUR_MQTT_PASSWORD";

        [Description("日志是否显示"), Category("日志")]
        public bool LogEnable { get; set; } = true;
    }
}
