using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using Ixdenex.Entity;
using Ixdenex.LinePlanReport;
using Ixdenex.LinePlanReport.PO;
using Xunit;

namespace Ixdenex.Tests
{
    /// <summary>Purchase orders and PO budgets (POController, POBudgetController), created as a page does.</summary>
    [Collection("Database")]
    public class POTests
    {
        public POTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        private static void Exec(string sql)
        {
            DatabaseFixture.Exec(sql);
        }

        /// <summary>A PO header: market, order, supplier, style, quantity, cost, status, orderer, delivery date, region, category, brand.</summary>
        private static void PO(string makt, string ordn, string supp, string styl, int qty, decimal cost, string stat, string user,
            string trdd, string regn, string cate, string bran)
        {
            Exec("insert into puoh (phmakt, phordn, phsupp, phordd, phrmak, phstyl, phdesc, phquty, phuprc, phsprc, phcurr, phstat, phordu, phtrdd, phremk, phregn, phcate, phbran, phtype, phphas, phfrag, phtoag, ph2sta) values ('"
                + makt + "','" + ordn + "','" + supp + "','" + trdd + " 00:00:00.000','" + makt + "','" + styl + "','Tee'," + qty + ","
                + cost.ToString(CultureInfo.InvariantCulture) + ",99,'HKD','" + stat + "','" + user + "','" + trdd + " 00:00:00.000','','"
                + regn + "','" + cate + "','" + bran + "','A','PH1','PAG','PAG',0)");
        }

        private static void Budget(string bran, string regn, string date, string cate, decimal amount, string lockFlag)
        {
            Exec("insert into pobudg (bgbran, bgregn, bgdate, bgcate, bgbugt, bgcurr, bglock, bguser) values ('" + bran + "','" + regn + "','"
                + date + " 00:00:00.000','" + cate + "'," + amount.ToString(CultureInfo.InvariantCulture) + ",'HKD','" + lockFlag + "','p.seed')");
        }

        private static void User(string id, string right)
        {
            Exec("insert into syuser (ususer, uscode, usname, usmail, usdsct, uslang, usposp, usmanb, ustype) values ('" + id + "','C1','" + id + "','',5,1,'','',2)");
            Exec("insert into syrole (rorole, rodesc) values ('" + id + "','PO')");
            Exec("insert into syrusr (rurole, ruuser, rudeft) values ('" + id + "','" + id + "','Y')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','" + id + "','Market','PA')");
            if (right != null)
                Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('ROLE','" + id + "','Right.POPUOH','" + right + "')");
        }

        [Fact]
        public void AuditListAsksForAllMarketsOnlyWithTheRight()
        {
            Exec("insert into mfmakt (mkmakt, mkname, mkcurr, mkecom, mklcom) values ('PA','Market PA','HKD','Co','Co')");
            User("p.audit", null);
            User("p.boss", "256");
            PO("PA", "PA10000001", "PSUP1", "PST100001", 10, 5m, "N", "p.audit", "2031-03-05", "PR1", "P1", "P1");
            PO("PB", "PA10000002", "PSUP1", "PST100001", 20, 5m, "N", "p.other", "2031-03-06", "PR1", "P1", "P1");
            Budget("P1", "PR1", "2031-03-01", "P1", 120m, "N");

            DSpodata own = (DSpodata)new POController("p.audit").GetAuditPOList("PA10000001-PA10000002", "", "", "P1");
            DSpodata all = (DSpodata)new POController("p.boss").GetAuditPOList("PA10000001-PA10000002", "", "", "P1");

            Assert.Equal(1, own.Podata.Count);
            Assert.Equal(new[] { "PA10000001", "PA10000002" }, new[] { all.Podata[0].Txnt.Trim(), all.Podata[1].Txnt.Trim() });
            Assert.Equal(150m, all.Podata[0].tbpcamt);
            Assert.Equal(1, all.Podata[0].tbbstat);
            Assert.Equal(120m, all.Podata[0].tbbcamt);
        }

        [Fact]
        public void BuyerSupplierAndUserListsFilterThePOs()
        {
            PO("PC", "PC10000001", "PSUP2", "PST200001", 5, 10m, "N", "p.buyer", "2031-04-01", "PR2", "P2", "P2");
            PO("PC", "PC10000002", "PSUP3", "PST200001", 7, 10m, "A", "p.buyer", "2031-04-02", "PR2", "P3", "P2");
            POController c = new POController("p.buyer");
            DateTime from = new DateTime(2031, 4, 1), to = new DateTime(2031, 4, 30);

            DataTable list = c.GetPOListByType(from, to, "", "", "PC,PD", "", "P2", "", "", "P3", "", "").Tables[0];
            DataTable counts = c.POListCountData(from, to, "PC", "P2", "", "", "", "", "").Tables[0];
            DataTable supp = c.GetSupplierPOList(from, to, "", "", "PC", "", "PSUP2", "", "", "").Tables[0];
            DataTable mine = c.GetPOHeadbyUser("p.buyer");

            Assert.Equal("PC10000002", list.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, list.Rows.Count);
            Assert.Equal(2, counts.Rows.Count);
            Assert.Equal("PC10000001", supp.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, supp.Rows.Count);
            Assert.Equal(2, mine.Rows.Count);
        }

        [Fact]
        public void DelegationIsSetAndRead()
        {
            POController c = new POController("p.deleg");
            c.SetDelegate("PD1", "p.helper", DateTime.Today.AddDays(-1), new DateTime(2031, 12, 31));

            Assert.Equal("p.helper", c.GetDelegate().Trim());
            Assert.Equal("p.helper/2031-12-31", c.GetDelegateUserData("PD1"));
        }

        [Fact]
        public void SecondApprovalAndSubscriptions()
        {
            PO("PE", "PE10000001", "PSUP4", "PST300001", 5, 10m, "A", "p.buyer2", "2031-05-01", "PR3", "P4", "P3");
            PO("PE", "PE10000002", "PSUP4", "PST300001", 5, 10m, "A", "p.buyer2", "2031-05-01", "PR3", "P4", "P3");
            POController c = new POController("p.second");
            DateTime day = new DateTime(2031, 5, 2);

            c.POSecondApprove("PE", "PE10000001", 1, day, "A");
            c.POSecondReject("PE", "PE10000002", "too dear", 9);
            c.POSecondApproved("PE", "PE10000001", 2);

            DataTable daily = c.GetDaliySubscriptionPO("2031-05-01", "2031-05-03", 2, false);
            Assert.Equal("PE10000001", daily.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, daily.Rows.Count);
            Assert.Equal("Reject Comment:too dear", Scalar("select ph2rmk from puoh where phordn = 'PE10000002'"));
            Assert.Equal(1, c.GetSubscriptionPO("2031-05-01", "2031-05-01", "A", 9, false).Rows.Count);
        }

        private static string Scalar(string sql)
        {
            return Convert.ToString(Ixdenex.Common.DBClient.GetScalar(sql));
        }

        [Fact]
        public void POStateIsNullWithoutAStateRowAndDeliveryDetailHasATablePerHeader()
        {
            PO("PF", "PF10000001", "PSUP5", "PST400001", 30, 10m, "A", "p.buyer3", "2031-06-01", "PR4", "P5", "P4");
            Exec("insert into podlvh (dhmakt, dhordn, dhguid, dhdate, dhremk, dhstat) values "
                + "('PF','PF10000001','00000000-0000-0000-0000-00000000f001','2031-06-01 00:00:00.000','first','Y'),"
                + "('PF','PF10000001','00000000-0000-0000-0000-00000000f002','2031-06-15 00:00:00.000','second','N')");
            Exec("insert into podlvd (ddguid, dddate, ddmakt, ddordn, ddskun, ddsqty, ddrqty, ddindx) values "
                + "('00000000-0000-0000-0000-00000000f001','2031-06-01 00:00:00.000','PF','PF10000001','PST40000101M',10,0,1),"
                + "('00000000-0000-0000-0000-00000000f001','2031-06-01 00:00:00.000','PF','PF10000001','PST40000101L',5,0,2),"
                + "('00000000-0000-0000-0000-00000000f002','2031-06-15 00:00:00.000','PF','PF10000001','PST40000101M',15,0,3)");
            POController c = new POController("p.buyer3");

            DataSet detail = c.GetDeliveryDateDetail("PF", "PF10000001");

            Assert.Null(c.GetPOState("PF", "PF10000001"));
            Assert.Equal(3, detail.Tables.Count);
            Assert.Equal(2, detail.Tables[0].Rows.Count);
            Assert.Equal("first", detail.Tables[0].Rows[0]["pdremk"]);
            Assert.Equal(1, detail.Tables[1].Rows.Count);
            Assert.Equal(3, detail.Tables[2].Rows.Count);
        }

        [Fact]
        public void BudgetIsReadSavedAndComparedWithThePOs()
        {
            Exec("insert into mfcate (cacate, caline, caedes, caldes) values ('P6','PL','Tops','Tops')");
            Exec("insert into sypropt (ptclas, ptobjt, ptprop, ptvalu) values ('REGION','PR5','Currency','RMB')");
            Budget("P5", "PR5", "2031-07-01", "P6", 100m, "N");
            PO("PG", "PG10000001", "PSUP6", "PST500001", 10, 20m, "A", "p.bud", "2031-07-10", "PR5", "P6", "P5");
            PO("PG", "PG10000002", "PSUP6", "PST500001", 1, 30m, "N", "p.bud", "2031-07-11", "PR5", "P6", "P5");
            POBudgetController c = new POBudgetController();

            POBudgetDS ds = c.GetPOBudget("P5", "PR5", "2031", "", "", true);
            Assert.Equal("Tops", ds.Budget[0].CateDesc);
            ds.Budget[0].Budget = 250m;
            c.SavePOBudget("P5", "PR5", "2031", ds, "p.bud");
            POBugetAmountDS amt = c.GetPOBugetAmount("PG", "P5", "PR5", "2031", "P6", "7");
            DataTable over = c.GetPOOverBuyStat("PG", "PG10000002", new DateTime(2031, 7, 11), "PR5").Tables[0];

            Assert.Equal(250m, c.GetPOBudget("P5", "PR5", "2031", "", "", true).Budget[0].Budget);
            Assert.Equal("RMB", c.GetCurrency("PR5"));
            Assert.Contains(c.GetYear().Tables[0].Rows.Cast<DataRow>(), r => r[0].ToString() == "2031");
            Assert.Equal(230m, amt.POBugetAmount[0].CatePOAmt);
            Assert.Equal(200m, amt.POBugetAmount[0].CatePOAppAmt);
            Assert.Equal(250m, amt.POBugetAmount[0].CateBgtAmt);
            Assert.Equal(30m, over.Rows[0]["poamt"]);
            Assert.Equal(200m, over.Rows[0]["appamt"]);
        }

        [Fact]
        public void SalesTargetSpreadsByLastYearCostAndKeepsLockedRows()
        {
            Budget("P6", "PR6", "2031-08-01", "Q1", 0m, "N");
            Budget("P6", "PR6", "2031-08-01", "Q2", 0m, "N");
            Budget("P6", "PR6", "2031-08-01", "Q3", 200m, "Y");
            PO("PH", "PH10000001", "PSUP7", "PST600001", 3, 100m, "A", "p.sales", "2030-08-05", "PR6", "Q1", "P6");
            PO("PH", "PH10000002", "PSUP7", "PST600001", 1, 100m, "A", "p.sales", "2030-08-05", "PR6", "Q2", "P6");
            Exec("insert into posltg (rtbran, rtregn, rtdate, rtbugt, rtgptg, rtcost, rtcurr, rtlock, rtuser) values ('P6','PR6','2031-08-01 00:00:00.000',5000,40,0,'HKD','N','p.seed')");
            POController c = new POController("p.sales");

            DataTable target = c.GetSalesTarget("P6", "PR6", new DateTime(2031, 8, 1), true).Tables[0];
            Assert.Equal(200m, target.Rows[0]["rtpurc"]);
            target.Rows[0]["rtpurc"] = 1000m;
            target.Rows[0]["rtbugt"] = 6000m;
            c.SaveSalesTarget(target, "p.sales");

            POBudgetDS ds = new POBudgetController().GetPOBudget("P6", "PR6", "2031", "", "8", true);
            Assert.Equal(new[] { 600m, 200m, 200m }, new[] { ds.Budget[0].Budget, ds.Budget[1].Budget, ds.Budget[2].Budget });
            Assert.Equal("Y", ds.Budget[2].IsLock);
            Assert.Equal(6000m, c.GetSalesTarget("P6", "PR6", new DateTime(2031, 8, 1), true).Tables[0].Rows[0]["rtbugt"]);
        }

        [Fact]
        public void PODocumentAndImagesLeaveCostsOutOnRequest()
        {
            PO("PJ", "PJ10000001", "PSUP8", "PST700001", 12, 15m, "A", "p.doc", "2031-09-01", "PR7", "P7", "P7");
            Exec("insert into mfsupp (spsupp, spcoun, spenam, spcnam, sptele, spmail, spcanx) values ('PSUP8','CN','P Knit Co','','','','N')");
            Exec("insert into puod (pdmakt, pdordn, pdstyl, pdcolr, pdsize, pdoqty, pdrqty, pdcomp, pdcost) values ('PJ','PJ10000001','PST700001','01','M',12,0,'',15)");
            Exec("insert into mfskun (skskun, skstyl, skcolr, sksize) values ('PST70000101M','PST700001','01','M')");
            Exec("insert into mfsean (easkun, eaeanc) values ('PST70000101M','4890000000017')");
            Exec("insert into poapkh (pamakt, paordn, patype, paquty) values ('PJ','PJ10000001','A01',2)");
            Exec("insert into poapkd (pamakt, paordn, patype, paskun, paquty) values ('PJ','PJ10000001','A01','PST70000101M',6)");
            Exec("insert into mfstim (sistyl, siiden, siindx, siimag, sidesc) values ('PST700001','PST700001_1',1,'pst700001.jpg','front')");
            POController c = new POController("p.doc");

            DSPOReportData withCost = c.GetPOContent("PJ", "PJ10000001", true, "");
            DSPOReportData noCost = c.GetPOContent("PJ", "PJ10000001", false, "");
            POImageDS img = GetPOReportData.GetPOImage("PJ", "PJ10000001");

            Assert.Equal("P Knit Co", withCost.POHeader[0].SupplierName);
            Assert.Equal(15m, withCost.PODetail[0].Cost);
            Assert.True(noCost.POHeader[0].IsNull("Cost") && noCost.PODetail[0].IsNull("Cost"));
            Assert.Equal("M", withCost.AssortedPack[0].Size.Trim());
            Assert.Equal("4890000000017", withCost.POEAN[0].EAN);
            Assert.Equal("pst700001.jpg", img.POIMG[0].Image);
        }

        [Fact]
        public void AgentListAndReceiveNotes()
        {
            PO("PK", "PK10000001", "PSUP9", "PST800001", 8, 10m, "A", "p.agent", "2031-10-01", "PR8", "P8", "P8");
            PO("PK", "PK10000002", "PSUP9", "PST800001", 8, 10m, "A", "p.agent", "2031-10-02", "PR8", "P8", "P8");
            Exec("update puoh set phtoag = 'PAG2' where phordn = 'PK10000002'");
            Exec("insert into poplnh (dhmakt, dhordn, dhdlyn, dhdlyd, dhrcvd, dhrstr) values ('PK','PK10000001','PN1','2031-10-20 00:00:00.000','2031-10-21 00:00:00.000','PK001')");
            Exec("insert into poplnd (ddmakt, ddordn, dddlyn, ddskun, ddquty) values ('PK','PK10000001','PN1','PST80000101M',6)");
            POController c = new POController("p.agent");

            DataTable agent = c.GetAgentPOList(new DateTime(2031, 10, 1), new DateTime(2031, 10, 31), "PK10000001-PK10000002", "", "PAG2", "").Tables[0];
            DataTable notes = c.GetPOReceiveNote("PK", "PK10000001").Tables[0];
            DataTable lines = c.GetPORecevieDetail("PK", "PK10000001", "PN1").Tables[0];

            Assert.Equal("PK10000002", agent.Rows[0]["phordn"].ToString().Trim());
            Assert.Equal(1, agent.Rows.Count);
            Assert.Equal(6, notes.Rows[0]["quty"]);
            Assert.Equal(6, lines.Rows[0]["ddquty"]);
        }

        [Fact]
        public void SupplierAndBuyerSaveTheStateAndTheDeliveries()
        {
            PO("PL", "PL10000001", "PSUP9", "PST900001", 40, 10m, "A", "p.state", "2031-11-01", "PR9", "P9", "P9");
            Exec("insert into postat (psmakt, psordn) values ('PL','PL10000001')");
            POController c = new POController("p.state");

            POStateRef s = c.GetPOState("PL", "PL10000001");
            s.FactoryPO = "F-1"; s.DipsAppStatus = "ok"; s.FinishQty = 30; s.SendQty = 20; s.POStatus = "P";
            s.ConfirmDate = new DateTime(2031, 10, 20); s.SupplierDelyDate = new DateTime(2031, 11, 5);
            c.UpdatePOState(s);
            s.BuyerConfirmDate = new DateTime(2031, 10, 21); s.BuyerRemark = "fine"; s.IsBuyerRead = true; s.SendReason = "Y";
            c.UpdatePOStatebyBuyer(s);
            c.UpdateSupplierReadState("PL", "PL10000001");
            DataTable dt = Ixdenex.Common.SystemFunction.MakeCacheTable(6);
            dt.Rows.Add("00000000-0000-0000-0000-00000000f201", "2031-11-05 00:00:00.000", "PL", "PL10000001", "PST90000101M", "25");
            c.UpdatePODeliveryDate(Ixdenex.Common.SystemFunction.SaveCacheTable(dt), "p.state");

            POStateRef back = c.GetPOState("PL", "PL10000001");
            Assert.Equal(new object[] { "F-1", "ok", 30, 20, "P", new DateTime(2031, 11, 5), "fine", true, true },
                new object[] { back.FactoryPO.Trim(), back.DipsAppStatus, back.FinishQty, back.SendQty, back.POStatus.Trim(), back.SupplierDelyDate, back.BuyerRemark, back.IsBuyerRead, back.IsSupplierRead });
            Assert.Equal("25", Scalar("select ddsqty from podlvd where ddordn = 'PL10000001'"));
        }
    }
}
