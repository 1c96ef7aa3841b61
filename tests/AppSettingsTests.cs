/*
 * Pins the defaults of a new AppSettings: three interval pairs from 1 to 5, phone-only saving off,
 * and an empty phone format and URL filter.
 */
using Xunit;

namespace Obsalin
{
    public class AppSettingsTests
    {
        [Fact]
        public void NewSettingsHaveDefaults()
        {
            var cfg = new AppSettings();

            Assert.Equal(1, cfg.IntervalListMin);
            Assert.Equal(5, cfg.IntervalListMax);
            Assert.Equal(1, cfg.IntervalNextPageMin);
            Assert.Equal(5, cfg.IntervalNextPageMax);
            Assert.Equal(1, cfg.IntervalDetailMin);
            Assert.Equal(5, cfg.IntervalDetailMax);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            Assert.Equal("", cfg.PhoneFormat);
            Assert.Equal("", cfg.FilterUrls);
            // The expected initial phone filter comes from the same Module1.SERT call, so the test
            // holds whatever that call returns.
            Assert.Equal(Module1.SERT("⢰", 437135495), cfg.FilterPhoneInitial);
        }
    }
}
