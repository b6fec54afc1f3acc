/*
 * Tests the app end to end: each test starts it in FormsHost, taps through it by visible text and
 * checks the printed screen text. The class fixture starts the loopback API server first, so
 * in-process runs fetch from its JSON files; the offline test runs the host as a separate process
 * instead.
 */
using System;
using System.Diagnostics;
using System.IO;
using FormsHost;
using Xunit;

namespace GALVEFEN.Tests
{
    /// <summary>
    /// Each job run from the start in the stand-in phone platform, as a user taps through it.
    /// </summary>
    public class JobTests : IClassFixture<FirmApiServer>
    {
        /// <summary>
        /// Starts a fresh app in a new host each time, applies the taps in order and returns
        /// everything printed, from the first screen to the last.
        /// </summary>
        static string Run(params string[] taps)
        {
            var output = new StringWriter();
            var host = new Host(output);
            host.Start();
            // A tap with no matching text fails the test, with the whole output so far as its
            // message.
            foreach (var text in taps)
                Assert.True(host.Tap(text), output.ToString());
            return output.ToString();
        }

        [Fact]
        public void StartOpensOnTheMenuAndTheNewsTab()
        {
            var screen = Run();

            // The trailing \n makes each entry match a whole menu line, so an entry that is only
            // the start of a longer line fails.
            foreach (var entry in new[] { "موسسه حسابداری و خدمات مالی و مالیاتی نمونه", "دوره های آموزشی", "خدمات", "همایش", "درباره ما", "Explore", "Shop", "Collection" })
                Assert.Contains("Menu: " + entry + "\n", screen);
            Assert.Contains("Tabs: [اخبار] | بخشنامه", screen);
            // A row lists its cell's parts in order, joined by " | ": here the thumbnail URI built
            // from Image, then the title.
            Assert.Contains("Row: http://firm.example/images/News/thumb/App/new-branch.jpg | افتتاح شعبه جدید موسسه", screen);
        }

        [Fact]
        public void TappedNewsOpensItsDetail()
        {
            // The tap text is a part of the first news row, so the host raises that row's tap,
            // which pushes NewsDetail.
            var screen = Run("افتتاح شعبه جدید موسسه");

            Assert.Contains("Page: NewsDetail", screen);
            Assert.Contains("Image: http://firm.example/images/News/new-branch.jpg", screen);
            Assert.Contains("Label: 1402/04/10", screen);
            Assert.Contains("Label: <p>شعبه جدید موسسه از اول مرداد آماده ارائه خدمات است.</p>", screen);
        }

        [Fact]
        public void CircularsTabListsCircularsAndOpensTheTappedOne()
        {
            var screen = Run("بخشنامه", "بخشنامه معافیت مالیاتی صادرات");

            Assert.Contains("Tabs: اخبار | [بخشنامه]", screen);
            Assert.Contains("Row: http://firm.example/images/Circulars/thumb/App/vat-rate.jpg | بخشنامه نرخ مالیات بر ارزش افزوده", screen);
            Assert.Contains("Page: CircularDetail", screen);
            Assert.Contains("Image: http://firm.example/images/Circulars/export-exemption.jpg", screen);
            Assert.Contains("Label: 1402/02/20", screen);
            Assert.Contains("Label: <p>درآمد حاصل از صادرات کالا با شرایط این بخشنامه معاف است.</p>", screen);
        }

        [Fact]
        public void CoursesListsCoursesAndOpensTheTappedOne()
        {
            // The menu entry opens the course list first, then a course row's title opens its
            // detail.
            var screen = Run("دوره های آموزشی", "دوره قوانین مالیات های مستقیم");

            Assert.Contains("Row: http://firm.example/images/Courses/thumb/App/accounting-basics.jpg | دوره حسابداری مالی مقدماتی | وضعیت دوره: در حال ثبت نام | مبلغ سرمایه گذاری: 2,500,000.00 تومان | محل برگزاری: سالن همایش شعبه اهواز | تاریخ برگزاری: 1402/05/01", screen);
            Assert.Contains("Page: CourseDetail", screen);
            Assert.Contains("Image: http://firm.example/images/Courses/direct-tax.jpg", screen);
            Assert.Contains("Label: مدرس: مهندس رضایی", screen);
            Assert.Contains("Label: روز برگزاری: یکشنبه", screen);
            Assert.Contains("Label: ساعت برگزاری: 9 تا 13", screen);
        }

        [Fact]
        public void EnrolOpensTheCoursePageInTheBrowser()
        {
            var screen = Run("دوره های آموزشی", "دوره قوانین مالیات های مستقیم", "شرکت در دوره");

            Assert.Contains("Opened https://courses.example/CoursePage/CourseDetailsPage/102\n", screen);
        }

        [Fact]
        public void WithNoNetworkInterfaceUpEachListPageShowsNotConnected()
        {
            // A network namespace of its own, with no interface up, holds the app.
            var start = new ProcessStartInfo("unshare") { RedirectStandardOutput = true };
            // The host program's own assembly is run under unshare -n with two taps: the Circulars
            // tab, then the course menu entry.
            foreach (var argument in new[] { "-n", "dotnet", typeof(Host).Assembly.Location, "بخشنامه", "دوره های آموزشی" })
                start.ArgumentList.Add(argument);
            using var process = Process.Start(start);
            // Output is read to the end before waiting, so a full pipe can't stall the child
            // process.
            var screen = process.StandardOutput.ReadToEnd();
            process.WaitForExit();

            // Exit code 0 means both tap texts were found on screen.
            Assert.Equal(0, process.ExitCode);
            var alert = "Alert: Not Connected | عدم اتصال به اینترنت | ok\n";
            // The count expects one alert from the news page at start and one after each of the
            // two taps.
            Assert.Equal(3, screen.Split(alert).Length - 1);
            // No list got data, so no row is printed.
            Assert.DoesNotContain("Row:", screen);
        }

        [Fact]
        public void ServicesShowTheTaxAuditAndAccountingTabs()
        {
            var screen = Run("خدمات");

            Assert.Contains("Tabs: [خدمات مالیاتی] | خدمات حسابرسی | خدمات حسابداری", screen);
            Assert.Contains("Label: 1.  تنظیم اظهارنامه های مالیاتی", screen);
        }

        [Fact]
        public void AboutUsWebsiteLinkOpensTheFirmsSite()
        {
            // The second tap is a link span's text; the printed URI gains a trailing slash because
            // Uri adds one to a bare host.
            var screen = Run("درباره ما", "https://www.accounting.example");

            Assert.Contains("Label: شعبه بندر اهواز", screen);
            Assert.Contains("Opened https://www.accounting.example/\n", screen);
        }

        [Fact]
        public void ConferenceShowsItsNotice()
        {
            Assert.Contains("Label: در دست ساخت!", Run("همایش"));
        }

        [Fact]
        public void ExploreShopAndCollectionShowTheirWelcomeText()
        {
            var screen = Run("Explore", "Shop", "Collection");

            foreach (var page in new[] { "ExplorePage", "ShopPage", "CollectionPage" })
                Assert.Contains($"Page: {page}\nLabel: Welcome to Xamarin.Forms!", screen);
        }
    }
}
