/*
 * Prints a console walk-through of the shared settings, trend and tag types. Each settings object
 * is listed through TypeDescriptor, the way a property grid reads it, after one value is changed
 * through its descriptor. The validation messages for a trend group and its tags are fetched
 * through their string indexers. Role flags are combined, and a snapshot and a write record are
 * printed. Main runs these steps in order, and ShowSettings is its only helper.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace Common.Example
{
    internal class Program
    {
        private static void Main()
        {
            // UTF-8 output is needed so the Chinese titles and role names print as written.
            Console.OutputEncoding = System.Text.Encoding.UTF8;

            // Settings as a PropertyGrid reads them; one is changed through its descriptor.
            var recipe = new RecipeConfig { Station = "Line 1" };
            // The descriptor collection's indexer returns null for an unknown name, so renaming
            // Cycle makes this line throw.
            TypeDescriptor.GetProperties(recipe)["Cycle"].SetValue(recipe, 30000);
            ShowSettings(recipe);
            ShowSettings(new SystemConfig { HostName = "gateway-01" });

            // The messages a binding shows for a trend group and its tags.
            var group = new TrendGroup { TGGroupName = "" };
            group.TagDataCollection.Add(new TrendData1 { Group = group, TagName = "Temp", Title = "温度" });
            // This item repeats "Temp" and has an empty Title, so the output shows both the
            // duplicate and the empty-field messages; Group must be set for the duplicate check to
            // run.
            group.TagDataCollection.Add(new TrendData1 { Group = group, TagName = "Temp", Title = "" });
            group.TagDataCollection.Add(new TrendData1 { Group = group, TagName = "Speed", Title = "速度" });
            Console.WriteLine($"TrendGroup TGGroupName: '{group["TGGroupName"]}'");
            foreach (var item in group.TagDataCollection)
            {
                Console.WriteLine($"TrendData1 {item.TagName}/{item.Title}: TagName '{item["TagName"]}', Title '{item["Title"]}'");
            }

            var role = RoleType.操作员 | RoleType.管理员;
            Console.WriteLine($"{role} = {(int)role}; 管理员: {role.HasFlag(RoleType.管理员)}, 调机师: {role.HasFlag(RoleType.调机师)}");

            var snapshot = new TagItems { Time = DateTime.Now };
            snapshot.Data.Add(new TagItem { N = "Temp", V = "36.5" });
            snapshot.Data.Add(new TagItem { N = "Speed", V = "1200" });
            Console.WriteLine($"{snapshot.Time:HH:mm:ss} " + string.Join(", ", snapshot.Data.Select(x => $"{x.N}={x.V}")));
            var write = new WriteInfo("Speed", "1200", "1500", 1);
            Console.WriteLine($"write {write.TagName}: {write.OldValue} -> {write.NewValue}, result {write.Result}");
        }

        private static void ShowSettings(object config)
        {
            Console.WriteLine($"== {config.GetType().Name}");
            // GroupBy keeps the order in which each category is first seen, so sections print in
            // descriptor order.
            foreach (var category in TypeDescriptor.GetProperties(config).Cast<PropertyDescriptor>().GroupBy(p => p.Category))
            {
                Console.WriteLine($"[{category.Key}]");
                foreach (var p in category)
                {
                    Console.WriteLine($"  {p.Name} ({p.Description}): {p.GetValue(config)}");
                }
            }
        }
    }
}
