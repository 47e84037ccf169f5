/*
 * Tests the slide interval of Due_DigitalSignageWpfPlugin and the pages and walk of
 * Due_DigitalSignageManager. The interval is read through a seconds property, a TimeSpan property
 * and the stored setting, which must agree and never fall below 3 seconds. A new interval must
 * also reach a timer already held in the private _slideTimer field. Pages come from the private
 * BuildPage filling an HTML template. The private _workPlan list is then walked with MoveNext,
 * which wraps from the last item back to the first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Threading;
using Due.DigitalSignage;
using Xunit;

namespace DuePlugins.Tests
{
    /// <summary>
    /// The slideshow's timing (interval of at least 3 seconds) and its pages (template
    /// placeholders, endless walk over the plan).
    /// </summary>
    [Collection("ManagersPool")]
    public class DigitalSignageTests
    {
        [Fact]
        public void Slide_interval_is_at_least_three_seconds_and_a_stored_shorter_one_is_corrected()
        {
            var plugin = new Due_DigitalSignageWpfPlugin();

            // A stored 1 is read back as 3, and the stored text itself becomes "3".
            plugin.SetAbsoluteSetting("SlideTimerIntervalSeconds", 1);
            Assert.Equal(3, plugin.SlideTimerIntervalSeconds);
            Assert.Equal("3", plugin.GetAbsoluteSetting("SlideTimerIntervalSeconds"));

            // 7.9 seconds reads back as 7: the fraction is dropped, and 7 is above the minimum, so
            // it stays.
            plugin.SlideTimerInterval = TimeSpan.FromSeconds(7.9);
            Assert.Equal(7, plugin.SlideTimerIntervalSeconds);
            // 0 is raised to the minimum, which the TimeSpan property shows as 3 seconds.
            plugin.SlideTimerIntervalSeconds = 0;
            Assert.Equal(TimeSpan.FromSeconds(3), plugin.SlideTimerInterval);
        }

        [Fact]
        public void A_new_slide_interval_reaches_the_running_timer()
        {
            var plugin = new Due_DigitalSignageWpfPlugin();
            plugin.SetAbsoluteSetting("SlideTimerIntervalSeconds", 10);
            var timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(10) };
            // An unstarted timer is put in the private field by reflection, so the test can see
            // whether the setter updates an existing timer's Interval.
            typeof(Due_DigitalSignageWpfPlugin).GetField("_slideTimer", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(plugin, timer);

            plugin.SlideTimerIntervalSeconds = 25;
            Assert.Equal(TimeSpan.FromSeconds(25), timer.Interval);
        }

        [Fact]
        public void Pages_fill_the_template_and_the_plan_wraps_around()
        {
            string folder = Path.Combine(Path.GetTempPath(), "DueSignage_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string template = Path.Combine(folder, "template.htm");
                // The image file is never created: only its path ends up in the page, as a file
                // URI.
                File.WriteAllText(template, "<h1>[Nome]</h1>[Descrizione]<img src=\"[Immagine1]\"/><img src=\"[Immagine2]\"/>");
                string image = Path.Combine(folder, "caffe.jpg");

                var manager = new Due_DigitalSignageManager();
                var first = NewItem(1, "Caffè", "<p>Arabica</p>", image, template, Path.Combine(folder, "Product_1.html"));
                // An empty description and no image show that missing values leave empty text in
                // place of their placeholders.
                var second = NewItem(2, "Tè", "", null, template, Path.Combine(folder, "Product_2.html"));
                MethodInfo buildPage = typeof(Due_DigitalSignageManager).GetMethod("BuildPage", BindingFlags.Instance | BindingFlags.NonPublic);
                buildPage.Invoke(manager, new object[] { first });
                buildPage.Invoke(manager, new object[] { second });

                // The description's HTML is inserted as it is, the image path becomes an absolute
                // file URI, and the unset second image leaves an empty src.
                Assert.Equal("<h1>Caffè</h1><p>Arabica</p><img src=\"" + new Uri(image).AbsoluteUri + "\"/><img src=\"\"/>", File.ReadAllText(first.PageUri.LocalPath));
                Assert.Equal("<h1>Tè</h1><img src=\"\"/><img src=\"\"/>", File.ReadAllText(second.PageUri.LocalPath));

                typeof(Due_DigitalSignageManager).GetField("_workPlan", BindingFlags.Instance | BindingFlags.NonPublic)
                    .SetValue(manager, new List<Due_DigitalSignageItem> { first, second });
                // From index 0 of two items, MoveNext goes to index 1 and then wraps to 0; both
                // calls return true, so the walk has no end.
                manager.CurrentIndex = 0;
                Assert.True(manager.MoveNext());
                Assert.Same(second, manager.Current);
                Assert.True(manager.MoveNext());
                Assert.Same(first, manager.Current);

                // Reset returns to -1, before the first item, where Current is null.
                manager.Reset();
                Assert.Equal(-1, manager.CurrentIndex);
                Assert.Null(manager.Current);
            }
            finally
            {
                // The recursive delete also removes the template and both generated pages.
                Directory.Delete(folder, true);
            }
        }

        private static Due_DigitalSignageItem NewItem(int id, string name, string html, string image, string template, string page)
        {
            // CreateInstance with nonPublic set to true can also use a parameterless constructor
            // that is not public.
            var item = (Due_DigitalSignageItem)Activator.CreateInstance(typeof(Due_DigitalSignageItem), true);
            item.Id = id;
            item.Name = name;
            item.Description = html;
            item.ImagePath1 = image;
            item.TemplateUri = new Uri(template);
            item.PageUri = new Uri(page);
            return item;
        }
    }
}
