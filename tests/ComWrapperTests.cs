/*
 * Checks the ActiveX wrapper types from outside. A wrapper with no control behind it refuses a
 * method call with an InvalidActiveXStateException whose text names that method. An event
 * multicaster, called the way the control would call it, raises the matching .NET event on its
 * wrapper, with the wrapper as sender and the arguments passed through unchanged. The USB key
 * event provider unadvises its sink cookie on Dispose. A wrapper placed on a form that
 * ActiveXHost.Host attaches reaches a working control and reports the document it loads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class ComWrapperTests
    {
        [Fact]
        public void GarrezaWrapperWithoutControlNamesTheMethod()
        {
            using (var ax = new AxMeldeVo.AxGARREZAPlugInCtrl())
            {
                // The wrapper is never placed on a form, so the call fails before any control
                // exists, and the exception text itself must carry the method name.
                var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.LoadPDF("a.pdf"));
                Assert.Contains("LoadPDF", ex.ToString());
            }
        }

        [Fact]
        public void ZjggzyWrapperWithoutControlNamesTheMethod()
        {
            using (var ax = new AxMelveRo.AxZJGGZYPDFPlugInCtrl())
            {
                var ex = Assert.Throws<AxHost.InvalidActiveXStateException>(() => ax.Ep_OpenFile("a.pdf", "", ""));
                Assert.Contains("Ep_OpenFile", ex.ToString());
            }
        }

        [Fact]
        public void GarrezaMulticasterRaisesOnWrapper()
        {
            using (var ax = new AxMeldeVo.AxGARREZAPlugInCtrl())
            {
                object sender = null;
                AxMeldeVo._ITGPDFPlugInCtrlEvents_OnEventFinishEvent got = null;
                ax.OnEventFinish += (s, e) => { sender = s; got = e; };
                // Calls the sink method directly, as the control's event would; the assertions
                // then check that eventID, errorCode and msg arrive one for one in the event
                // arguments.
                new AxMeldeVo.AxGARREZAPlugInCtrlEventMulticaster(ax).OnEventFinish(3, -7, "done");
                Assert.Same(ax, sender);
                Assert.Equal(3, got.eventID);
                Assert.Equal(-7, got.errorCode);
                Assert.Equal("done", got.msg);
            }
        }

        [Fact]
        public void ZjggzyMulticasterRaisesEachEventOnWrapper()
        {
            using (var ax = new AxMelveRo.AxZJGGZYPDFPlugInCtrl())
            {
                var seen = new System.Collections.Generic.List<string>();
                ax.Ep_AfterControlReady += (s, e) => { Assert.Same(ax, s); seen.Add("ready"); };
                ax.Ep_AfterDelSignatureEvent += (s, e) => { Assert.Same(ax, s); seen.Add("delsig"); };
                ax.Ep_AfterSignPDFEvent += (s, e) => { Assert.Same(ax, s); seen.Add("sign"); };
                ax.Ep_AfterAddCommentEvent += (s, e) => { Assert.Same(ax, s); seen.Add("add:" + e.bstrVal); };
                ax.Ep_AfterDelCommentEvent += (s, e) => { Assert.Same(ax, s); seen.Add("del:" + e.bstrVal); };
                ax.Ep_AfterUpload += (s, e) => { Assert.Same(ax, s); seen.Add("upload"); };
                var m = new AxMelveRo.AxZJGGZYPDFPlugInCtrlEventMulticaster(ax);
                m.Ep_AfterControlReady();
                m.Ep_AfterDelSignature();
                m.Ep_AfterSignPDF();
                m.Ep_AfterAddComment("c1");
                m.Ep_AfterDelComment("c2");
                m.Ep_AfterUpload();
                // The list order shows that each sink method raised its own event once, in call
                // order, and that the two comment events pass their string on as bstrVal.
                Assert.Equal(new[] { "ready", "delsig", "sign", "add:c1", "del:c2", "upload" }, seen);
            }
        }

        /// <summary>A connection point of a COM object, as the event provider finds and advises it.</summary>
        private sealed class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Cookies handed to Unadvise, in order, kept so they can be checked after Dispose has
            /// thrown.
            /// </summary>
            public readonly List<int> Unadvised = new List<int>();
            /// <summary>
            /// One object is both the container and its only connection point, so every interface
            /// id finds this same point.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = this; }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = this; }
            /// <summary>
            /// Every sink gets cookie 7, the value the dispose test expects back in Unadvised.
            /// </summary>
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = 7; }
            public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void UsbKeyEventProviderUnadvisesItsSinksOnDispose()
        {
            var cp = new ConnectionPoint();
            // The provider is looked up by name in the assembly that holds the event interface and
            // built by reflection with this container as its constructor argument; the handler
            // added next gives it a sink to advise.
            object provider = Activator.CreateInstance(typeof(DorriTra._IUSBKeyApiEvents_Event).Assembly.GetType("DorriTra._IUSBKeyApiEvents_EventProvider"), cp);
            ((DorriTra._IUSBKeyApiEvents_Event)provider).OnDevEvent += t => { };
            // The sink is unadvised first; Mono then refuses to release a managed object as a COM one.
            Assert.Throws<ArgumentException>(() => ((IDisposable)provider).Dispose());
            // A single 7 shows that the advised sink was unadvised exactly once, before Dispose
            // failed.
            Assert.Equal(new[] { 7 }, cp.Unadvised);
        }

        [Fact]
        public void GarrezaWrapperReachesTheControlOnAForm()
        {
            using (var form = new Form())
            {
                // The wrapper sits two levels down, inside a panel that is not visible; attaching
                // the form must still reach it.
                var holder = new Panel { Visible = false };
                var ax = new AxMeldeVo.AxGARREZAPlugInCtrl();
                holder.Controls.Add(ax);
                form.Controls.Add(holder);
                ActiveXHost.Host.Attach(form);
                // A three-page PDF: info id 1 of the current document is then expected as the
                // string "3", with length 1.
                string pdf = TenderToolSession.MakePdf(TenderToolSession.NewDir("garreza"), "doc.pdf", 3, false);
                Assert.Equal(0, ax.LoadPDF(pdf));
                string value = "";
                int length = 0;
                Assert.Equal(0, ax.GetCurrentDocInfo(1, ref value, ref length));
                Assert.Equal("3", value);
                Assert.Equal(1, length);
                Assert.Equal(0, ax.CloseCurrentDoc());
                // Once the document is closed, the same query returns 2 instead of 0.
                Assert.Equal(2, ax.GetCurrentDocInfo(1, ref value, ref length));
                // A path that does not exist must give a nonzero result rather than an exception.
                Assert.NotEqual(0, ax.LoadPDF(pdf + ".missing"));
            }
        }
    }
}
