using System;
using System.Collections.Generic;
using System.Linq;
using BRITETO.Printer;
using Xunit;

namespace PrinterConfigure.Tests
{
    [Collection("CurrBriteto")]
    public class ModelRuleTests
    {
        /// <summary>The model's permissions as the start sets them for the printer entry "MODEL | address".</summary>
        private static BritetoBase Started(string model)
        {
            Program.Start(model + " | 127.0.0.1:9").Dispose();
            return GlobalCmnDalnerixVar.CurrBriteto;
        }

        private delegate void Info(ref Dictionary<string, string> tmpfDict1);

        [Fact]
        public void PermissionsFollowTheSettingsModelLists()
        {
            BritetoBase listed = Started("TP808");
            BritetoBase unlisted = Started("XP58");
            Assert.Equal("TP808", listed.TheModelName);
            Assert.True(listed.Permission_Set_BtName_GetAndSetIsY);
            Assert.False(unlisted.Permission_Set_BtName_GetAndSetIsY);
            Assert.Equal(GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_01_RIsYWIsY, listed.Permission_Set_BtPwd_GetAndSetIsY);
            Assert.Equal(GlobalConstVar.CV_Permission_Set_BtPwd_GetAndSetType_00_Unknown, unlisted.Permission_Set_BtPwd_GetAndSetIsY);
            Assert.Equal(",TP808,", GlobalConst.GetGV(GlobalConst.GV__FTN_Permission_Set_SetWhenGetIsFail_01_IsN));
            Assert.Equal(GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_01_IsN, listed.Permission_Set_SetWhenGetIsFail_IsN);
            Assert.Equal(GlobalConstVar.CV_Permission_Set_SetWhenGetIsFail_00_Unknown, unlisted.Permission_Set_SetWhenGetIsFail_IsN);
            Assert.Equal(1, listed.Permission_0101000001_ManuId_Type);
            Assert.Equal(GlobalConstVar.CV_PmsRes_0101000001_ManuId_Type_00_Unknown, unlisted.Permission_0101000001_ManuId_Type);

            // the settings make this a factory start; outside the factory the comm port may not be set and the black label pair is not offered
            Assert.True(GlobalConst.IsFactory);
            Assert.False(listed.Permission_Set_CommPort_SetIsN);
            Assert.Equal(GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_01_IsY, listed.Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type);
            GlobalConst.IsFactory = false;
            try
            {
                BritetoBase user = Started("TP808");
                Assert.True(user.Permission_Set_CommPort_SetIsN);
                Assert.Equal(GlobalConstVar.CV_BlackLabelPhotoelectricPair_GetAndSet_00_Unknown, user.Permission_Set_BlackLabelPhotoelectricPair_GetAndSet_Type);
            }
            finally
            {
                GlobalConst.IsFactory = true;
            }
        }

        [Fact]
        public void EveryOptionListHasDistinctCaptions()
        {
            BritetoBase model = Started("TP808");
            Dictionary<string, string> dict = new Dictionary<string, string> { { "stale", "stale" } };
            var lists = new Dictionary<Info, int>
            {
                { model.GetBtStateInfo, 2 }, { model.GetPaperNearDetectInfo, 2 }, { model.GetWifiStateInfo, 2 },
                { model.GetWifiModInfo, 2 }, { model.GetWifiStaWifiDhcpInfo, 2 }, { model.GetIntKeyInfo, 6 },
                { model.GetIntKeyValueTypeInfo, 1 }, { model.GetIKeyUnlockParaInfo, 2 }, { model.GetIKeySaveParaInfo, 2 },
                { model.GetIKeyAreaInfo, 2 }, { model.GetRePrintSwitchInfo, 2 }, { model.GetPaperModeInfo, 3 },
                { model.GetBLPhotoelectricPairInfo, 2 }, { model.GetDownFirmwareTypeInfo, 2 }, { model.GetReleasePaperInfo, 128 },
                { model.GetWfCityInfo, 10 }, { model.GetWfWindRstLevelInfo, 10 }, { model.GetProtocolTypeInfo, 1 },
                { (ref Dictionary<string, string> d) => model.GetExpressInfo(ref d, GlobalConstVar.CV_ExpressState_01_Dalnerix), 12 },
                { (ref Dictionary<string, string> d) => model.GetExpressInfo(ref d, GlobalConstVar.CV_ExpressState_02_Quameno), 11 },
                { (ref Dictionary<string, string> d) => model.GetExpressInfo(ref d, GlobalConstVar.CV_ExpressState_03_Old01), 3 },
                { (ref Dictionary<string, string> d) => model.GetExpressInfo(ref d, 0), 15 },
                { (ref Dictionary<string, string> d) => model.GetManuIdInfo(ref d, 0), 2 },
            };
            foreach (KeyValuePair<Info, int> list in lists)
            {
                list.Key(ref dict);
                Assert.Equal(list.Value, dict.Count);
                Assert.Equal(dict.Count, dict.Values.Distinct().Count());
            }
            Assert.Equal(2, model.DictWifiSwitch.Values.Distinct().Count());
        }

        [Fact]
        public void ExpressNumbersAndTitlesMapBothWays()
        {
            BritetoBase model = Started("TP808");
            HashSet<string> titles = new HashSet<string>();
            string title = "", no = "";
            for (int i = 1; i <= 13; i++)
            {
                Assert.True(model.ExpressCo_No2Title(i.ToString("00"), ref title));
                Assert.True(titles.Add(title));
                Assert.True(model.ExpressCo_Title2No(title, ref no));
                Assert.Equal(i.ToString("00"), no);
            }
            Assert.False(model.ExpressCo_No2Title("14", ref title));
            Assert.Equal("", title);
            Assert.False(model.ExpressCo_Title2No("?", ref no));
        }

        [Fact]
        public void ProtocolNumbersGiveTheirTypesAndTheModelItsFirmwareChoices()
        {
            BritetoBase cpcl = Started("TP808");
            Assert.Equal(new[] { GlobalConstVar.CV_Protocol_00_Esc, GlobalConstVar.CV_Protocol_01_Tspl, GlobalConstVar.CV_Protocol_02_Star,
                GlobalConstVar.CV_Protocol_03_Cpcl, GlobalConstVar.CV_Protocol_04_Zpl, GlobalConstVar.CV_Protocol_05_Epl, GlobalConstVar.CV_Protocol_99_Unknown },
                Enumerable.Range(0, 7).Select(cpcl.TransformProtocolType));
            Dictionary<string, string> dict = new Dictionary<string, string>();
            cpcl.GetProtocolTypeInfo(ref dict);
            Assert.Equal(new[] { "0" }, dict.Keys);
            Started("XP58").GetProtocolTypeInfo(ref dict);
            Assert.Equal(new[] { "0", "1" }, dict.Keys);
            Assert.Equal(GlobalLangVar.SLang_All_00010006_14, dict["1"]);
        }

        [Fact]
        public void BluetoothAndWifiNameRulesFollowTheModel()
        {
            BritetoBase listed = Started("TP808");
            BritetoBase unlisted = Started("XP58");
            Assert.Equal(7, listed.GetBtNameValueMaxLen());
            Assert.Equal(10, unlisted.GetBtNameValueMaxLen());
            Assert.Equal(26, listed.GetWifiStaWifiNameMaxLen(32));
            Assert.Equal(32, listed.GetWifiApWifiNameMaxLen(32));
            Assert.Equal(32, unlisted.GetWifiStaWifiNameMaxLen(32));

            Assert.Equal(new[] { false, true, true, false }, new[] { ' ', '!', '~', (char)127 }.Select(listed.CharIsOkForBtName_ASC2From033To126));
            Assert.Equal(new[] { true, true, false }, new[] { '7', 'a', '#' }.Select(listed.CharIsOkForBtPwd));
            Assert.Equal(new[] { true, false }, new[] { '7', 'a' }.Select(listed.CharIsOkForBtPwd_Number));
        }

        [Fact]
        public void TheModelNameIsTakenFromThePrinterEntry()
        {
            BritetoBase model = new BritetoBase();
            Assert.Equal("TP808", model.GetBritetoNameFromSelLbT("TP808 | 127.0.0.1:9100"));
            Assert.Equal("LPG4", model.GetBritetoNameFromSelLbT(" LPG4 "));
        }
    }
}
