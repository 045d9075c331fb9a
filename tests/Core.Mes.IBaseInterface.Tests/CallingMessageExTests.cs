/*
 * Tests CallingMessageEx in three parts: that the five-argument constructor stores each value and
 * fills in the transport, server, visit, request and redirect defaults, that ToCallingMessage
 * copies the call into the wire struct, and that FromCallingMessage overwrites the call fields
 * from a struct and resets the redirect settings. The shared Args array is checked with
 * Assert.Same, so the tests require that args is passed through by reference, not copied.
 */
using Xunit;

namespace Core.Mes.IBaseInterface.Tests
{
    public class CallingMessageExTests
    {
        /// <summary>
        /// Mixes a string and an int so one instance can be compared by reference in each test.
        /// </summary>
        private static readonly object[] Args = new object[] { "LOT-01", 5 };

        [Fact]
        public void NewCallKeepsItsValuesAndSetsTheDefaults()
        {
            CallingMessageEx call = new CallingMessageEx("srv", "Mes.Wip", "Mes.Wip.Lot", "Hold", Args);

            Assert.Equal("srv", call.ServerName);
            Assert.Equal("Mes.Wip", call.AssemblyName);
            Assert.Equal("Mes.Wip.Lot", call.ClassName);
            Assert.Equal("Hold", call.MethodName);
            Assert.Same(Args, call.args);
            Assert.Equal(NetWorkTransType.Remoting, call.TransType);
            Assert.Equal(MesServerType.IComponentContainServer, call.ServerType);
            Assert.Equal(VisitType.Method, call.visitType);
            Assert.Equal(RequestType.DirectReturn, call.requestType);
            // A new call starts with a redirect limit of 3 and inner-server redirects turned on.
            Assert.Equal(3, call.RedirectLimit);
            Assert.True(call.InnerServerRedirect);
        }

        [Fact]
        public void ToCallingMessageCarriesTheCall()
        {
            CallingMessage cm = new CallingMessageEx("srv", "Mes.Wip", "Mes.Wip.Lot", "Hold", Args).ToCallingMessage();

            Assert.Equal("srv", cm.ServerName);
            Assert.Equal("Mes.Wip", cm.AssemblyName);
            Assert.Equal("Mes.Wip.Lot", cm.ClassName);
            Assert.Equal("Hold", cm.MethodName);
            Assert.Same(Args, cm.args);
        }

        [Fact]
        public void FromCallingMessageTakesTheFieldsAndResetsTheRedirectSettings()
        {
            // Only the five call fields are set; the enum fields keep their zero default, which is
            // the single member of each enum.
            CallingMessage cm = new CallingMessage();
            cm.ServerName = "srv";
            cm.AssemblyName = "Mes.Wip";
            cm.ClassName = "Mes.Wip.Lot";
            cm.MethodName = "Hold";
            cm.args = Args;
            // Stale values plus a changed limit and flag, so the asserts show FromCallingMessage
            // replaces them rather than keeping them.
            CallingMessageEx call = new CallingMessageEx("old", "old", "old", "old", null);
            call.RedirectLimit = 7;
            call.InnerServerRedirect = false;

            call.FromCallingMessage(cm);

            Assert.Equal("srv", call.ServerName);
            Assert.Equal("Mes.Wip", call.AssemblyName);
            Assert.Equal("Mes.Wip.Lot", call.ClassName);
            Assert.Equal("Hold", call.MethodName);
            Assert.Same(Args, call.args);
            // The struct has no redirect fields, so the limit becomes 0 rather than the
            // constructor default of 3, while the flag returns to true.
            Assert.Equal(0, call.RedirectLimit);
            Assert.True(call.InnerServerRedirect);
        }
    }
}
