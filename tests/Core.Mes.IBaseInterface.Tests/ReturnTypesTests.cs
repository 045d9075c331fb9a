/*
 * Tests the ReturnObjectEx and SimpleReturnObject constructors by the error code, message and
 * result kind each one sets, and checks that a ReturnFileInfo carried as a payload reads back
 * field for field. Together the asserts fix the convention: code 0 with an empty message means
 * success, a message given without a code yields code 1, and a code given without a message leaves
 * the message as an empty string rather than null.
 */
using Xunit;

namespace Core.Mes.IBaseInterface.Tests
{
    public class ReturnTypesTests
    {
        [Fact]
        public void ReturnObjectExConstructorsSetCodeMessageAndKind()
        {
            // Compared with Assert.Same, so the payload must be stored as the same instance.
            object payload = new object();

            ReturnObjectEx success = new ReturnObjectEx(payload);
            Assert.Same(payload, success.RealObject);
            Assert.Equal(0, success.ErrCode);
            Assert.Equal("", success.ErrMessage);
            Assert.Equal(ReturnObjectType.NormalDataSet, success.ObjectType);

            // A lone string selects the redirect constructor: it becomes ReDirectURL, the payload
            // stays null and the kind is RedirectURL.
            ReturnObjectEx redirect = new ReturnObjectEx("http://mes/next");
            Assert.Null(redirect.RealObject);
            Assert.Equal(0, redirect.ErrCode);
            Assert.Equal("http://mes/next", redirect.ReDirectURL);
            Assert.Equal(ReturnObjectType.RedirectURL, redirect.ObjectType);

            ReturnObjectEx failed = new ReturnObjectEx(payload, "lot on hold");
            Assert.Same(payload, failed.RealObject);
            Assert.Equal(1, failed.ErrCode);
            Assert.Equal("lot on hold", failed.ErrMessage);

            // A code without a message leaves ErrMessage as an empty string.
            ReturnObjectEx coded = new ReturnObjectEx(payload, 42);
            Assert.Equal(42, coded.ErrCode);
            Assert.Equal("", coded.ErrMessage);

            ReturnObjectEx both = new ReturnObjectEx(payload, 42, "lot on hold");
            Assert.Equal(42, both.ErrCode);
            Assert.Equal("lot on hold", both.ErrMessage);
            // Passing both a code and a message still leaves the kind as NormalDataSet.
            Assert.Equal(ReturnObjectType.NormalDataSet, both.ObjectType);
        }

        [Fact]
        public void ReturnFileInfoCarriedInAResultReadsBackAsGiven()
        {
            ReturnObjectEx result = new ReturnObjectEx(new ReturnFileInfo("fs01", "/out/report.xls", 2048, "task-9"));
            // The single-object constructor sets NormalDataSet, so the file kind is set by hand,
            // as Program does.
            result.ObjectType = ReturnObjectType.FileAddress;

            // IsType checks the exact runtime type and returns the cast value for the field
            // checks.
            ReturnFileInfo file = Assert.IsType<ReturnFileInfo>(result.RealObject);
            Assert.Equal("fs01", file.Server);
            Assert.Equal("/out/report.xls", file.FullFileName);
            Assert.Equal(2048, file.FileSize);
            Assert.Equal("task-9", file.TaskID);
        }

        [Fact]
        public void SimpleReturnObjectConstructorsSetCodeAndMessage()
        {
            // Same rule as ReturnObjectEx: a message alone gives code 1.
            SimpleReturnObject failed = new SimpleReturnObject("no such lot");
            Assert.Equal(1, failed.ErrCode);
            Assert.Equal("no such lot", failed.ErrMessage);

            SimpleReturnObject coded = new SimpleReturnObject(0);
            Assert.Equal(0, coded.ErrCode);
            Assert.Equal("", coded.ErrMessage);

            SimpleReturnObject both = new SimpleReturnObject(5, "no such lot");
            Assert.Equal(5, both.ErrCode);
            Assert.Equal("no such lot", both.ErrMessage);
        }
    }
}
