/*
 * Checks TenderTool's bid-form rules by driving its private members through Priv.Call and
 * Priv.Get, using a fresh form in each test. ReadTdmToForm loads one TenderDataMode from
 * SampleTender, which is then changed field by field and loaded again. The quote test edits the
 * form's own _tdm before each checkinput call. CheckIDCard, MD5Encrypt and MyTools.IsNumberic are
 * static and are called without a form.
 */
using System;
using System.Windows.Forms;
using calroNo;
using TenderToolClass;
using Xunit;

namespace Tests
{
    public class TenderToolRulesTests
    {
        /// <summary>
        /// Returns a new instance on every call, so a test may change it freely. TechnologyList and
        /// QualificationList are XML tables of score items, and the technology items carry page
        /// ranges in StartIndex and EndIndex.
        /// </summary>
        internal static TenderDataMode SampleTender()
        {
            var tdm = new TenderDataMode();
            tdm.ProjectID = "P2026-001";
            tdm.ProjectName = "道路工程";
            tdm.SectionNo = "01";
            tdm.PriceDw = "0";
            tdm.PriceType = "2";
            tdm.FileType = "100";
            tdm.ToolVer = Global.ToolVer();
            tdm.FileVer = "1";
            tdm.QualificationName = "资格审查";
            tdm.TechnologyPublicName = "技术标(明标)";
            tdm.TechnologyPrivateName = "技术标(暗标)";
            tdm.IsQualification = true;
            tdm.IsTechnologyPublic = true;
            tdm.IsTechnologyPrivate = true;
            tdm.TechnologyList = "<tbParam><Table1><ScoreId>1</ScoreId><ScoreTitle>施工方案</ScoreTitle><ScoreContent>c</ScoreContent><ScoreIndex>1</ScoreIndex><StartIndex>2</StartIndex><EndIndex>3</EndIndex></Table1>"
                + "<Table1><ScoreId>2</ScoreId><ScoreTitle>进度计划</ScoreTitle><ScoreContent>d</ScoreContent><ScoreIndex>2</ScoreIndex><StartIndex>4</StartIndex><EndIndex>5</EndIndex></Table1></tbParam>";
            tdm.QualificationList = "<tbQualification><Table1><ScoreId>1</ScoreId><ScoreTitle>营业执照</ScoreTitle><StartIndex>1</StartIndex></Table1><Table1><ScoreId>2</ScoreId><ScoreTitle>资质证书</ScoreTitle><StartIndex>2</StartIndex></Table1></tbQualification>";
            tdm.CreditPositionList = "<tbCredit />";
            return tdm;
        }

        [Fact]
        public void ReadTdmToFormFollowsPriceAndFileType()
        {
            using (var form = new TenderTool())
            {
                var tdm = SampleTender();
                // PriceDw "2" must switch the quote label to the 下浮率 text. IsTechnologyPrivate
                // false must leave tabTechnologyPrivate detached from tabsDzbs, so its Parent is
                // null.
                tdm.PriceDw = "2";
                tdm.PriceType = "3";
                tdm.FileType = "105";
                tdm.IsTechnologyPrivate = false;
                Priv.Call(form, "ReadTdmToForm", tdm);
                Assert.Equal("下浮率（换成小数,如下浮15%输入0.15）", Priv.Get<Label>(form, "lblBjsm").Text);
                Assert.Equal("固定文本", Priv.Get<Label>(form, "lblTimeLimitType").Text);
                Assert.True(Priv.Get<TextBox>(form, "ProjectTimeScale").ReadOnly);
                Assert.Equal("勘察报价", Priv.Get<Label>(form, "lblQuoted").Text);
                Assert.Equal("设计报价", Priv.Get<Label>(form, "lblExplorationQuotationName").Text);
                var tabsDzbs = Priv.Get<TabControl>(form, "tabsDzbs");
                Assert.Same(tabsDzbs, Priv.Get<TabPage>(form, "tabQualification").Parent);
                Assert.Null(Priv.Get<TabPage>(form, "tabTechnologyPrivate").Parent);
                Assert.Null(Priv.Get<TabPage>(form, "tabPageGclqd").Parent);
                // The qualification tab's caption comes from QualificationName.
                Assert.Equal("资格审查", Priv.Get<TabPage>(form, "tabQualification").Text);

                // The same form is loaded a second time, so these asserts also show that a second
                // ReadTdmToForm call replaces the labels the first call set. With PriceDw "9", the
                // Quoted box reads "0".
                tdm.PriceDw = "9";
                tdm.PriceType = "2";
                tdm.FileType = "2";
                Priv.Call(form, "ReadTdmToForm", tdm);
                Assert.Equal("0", Priv.Get<TextBox>(form, "Quoted").Text);
                Assert.Equal("日历天", Priv.Get<Label>(form, "lblTimeLimitType").Text);
                Assert.Equal("供货期", Priv.Get<Label>(form, "lblTimelimit").Text);
                Assert.Equal("投标报价", Priv.Get<Label>(form, "lblQuoted").Text);
            }
        }

        [Fact]
        public void IdCardFollowsGb11643()
        {
            // Each rejected number differs from the valid one in a single part: it is too short,
            // has province prefix 99, has birth month 13, or has a wrong final check digit.
            Assert.True(TenderTool.CheckIDCard("11010519491231002X"));
            Assert.False(TenderTool.CheckIDCard("1101051949123100"));          // length
            Assert.False(TenderTool.CheckIDCard("99010519491231002X"));        // province
            Assert.False(TenderTool.CheckIDCard("110105194913310027"));        // birth date
            Assert.False(TenderTool.CheckIDCard("110105194912310021"));        // check digit
        }

        [Fact]
        public void IsNumbericTakesOnlyWholeNumbersAnIntHolds()
        {
            // IsNumberic's second parameter is passed by reference, so Invoke writes the parsed
            // value back into args[1].
            var isNumberic = typeof(TenderTool).Assembly.GetType("MyTools").GetMethod("IsNumberic");
            var args = new object[] { "123", 0 };
            Assert.True((bool)isNumberic.Invoke(null, args));
            Assert.Equal(123, args[1]);
            // 99999999999 is above Int32.MaxValue (2147483647), so parsing fails: the result is
            // false and -1 is written back.
            args[0] = "99999999999";
            Assert.False((bool)isNumberic.Invoke(null, args));
            Assert.Equal(-1, args[1]);
        }

        [Fact]
        public void QuoteInChineseCapitals()
        {
            using (var form = new TenderTool())
            {
                Func<decimal, string> cn = n => (string)Priv.Call(form, "ConvertToCn", n);
                Assert.Equal("壹仟贰佰叁拾肆元伍角陆分", cn(1234.56m));
                Assert.Equal("壹佰元整", cn(100m));
                // For 100005, the run of zero units collapses into one 零 before 伍元. 0 gives 零元
                // with no 整, and 10^13 gives 溢出.
                Assert.Equal("壹拾万零伍元整", cn(100005m));
                Assert.Equal("零元", cn(0m));
                Assert.Equal("溢出", cn(10000000000000m));
            }
        }

        [Fact]
        public void BillOfQuantitiesNameCheck()
        {
            using (var form = new TenderTool())
            {
                // Quoted and txtCompanyName are filled before cscGclqd runs. Both the name
                // carrying the MD5 part and the bare 清单 are accepted.
                Priv.Get<TextBox>(form, "Quoted").Text = "1200.50";
                Priv.Get<TextBox>(form, "txtCompanyName").Text = "某某建设有限公司";
                // The attach test's quote has no decimals, and its names all carry the MD5 part.
                Assert.True((bool)Priv.Call(form, "cscGclqd", "清单_" + TenderTool.MD5Encrypt("1200_某某建设有限公司", 32)));
                Assert.True((bool)Priv.Call(form, "cscGclqd", "清单"));
            }
        }

        [Fact]
        public void QuoteRulesFollowPriceUnit()
        {
            using (var form = new TenderTool())
            {
                var tdm = Priv.Get<TenderDataMode>(form, "_tdm");
                // These fields are set only once, so between check calls only PriceDw and Quoted
                // change.
                tdm.CompanyName = "c"; tdm.LegalPeople = "l"; tdm.LegalPeopleID = "11010519491231002X";
                tdm.ProjectID = "p"; tdm.ProjectTimeScale = "100"; tdm.QualityObjective = "合格";
                Func<string, string, bool> check = (dw, quote) =>
                {
                    tdm.PriceDw = dw; tdm.Quoted = quote;
                    bool ok = false;
                    // checkinput runs inside Dialogs.Answer so that the message boxes it opens are
                    // answered, and its result is captured in ok.
                    Dialogs.Answer(() => ok = (bool)Priv.Call(form, "checkinput"));
                    return ok;
                };
                // Accepted ranges by PriceDw: "0" takes 1500000 but not -1, "1" takes 0.85 but not
                // 1.5, "2" refuses -0.1, and "3" takes -0.1 but not -1.2.
                Assert.True(check("0", "1500000"));
                Assert.False(check("0", "-1"));
                Assert.True(check("1", "0.85"));
                Assert.False(check("1", "1.5"));
                Assert.False(check("2", "-0.1"));
                Assert.True(check("3", "-0.1"));
                Assert.False(check("3", "-1.2"));
            }
        }
    }
}
