/*
 * Checks that each of three record classes builds a correct stored-procedure call for all four
 * DbParamtersEnum values. Each theory fills Item with distinct values, calls SQLParamters and
 * hands the result and a table of expected values to AssertCall. AssertCall checks the procedure
 * name, the StoredProcedure type and, for every name in ProcParamters, exactly one parameter
 * carrying the expected value. A separate fact checks that an unset SQLEx reaches the Filter call
 * as an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using KernelDev.DataAccess;
using RuleDataAchieve.OAPublicWork;
using Xunit;

namespace RuleDataAchieve.Tests
{
    public class SQLParamtersTests
    {
        /// <summary>
        /// The four members are listed by hand, so a new DbParamtersEnum member is not tested until
        /// it is added here.
        /// </summary>
        public static TheoryData<DbParamtersEnum> Types = new TheoryData<DbParamtersEnum>
        {
            DbParamtersEnum.Insert, DbParamtersEnum.Update, DbParamtersEnum.Delete, DbParamtersEnum.Filter
        };

        /// <summary>
        /// A fixed time keeps DateTime equality exact; EditDate uses Day.AddHours(1), so swapping
        /// the two dates would fail.
        /// </summary>
        static readonly DateTime Day = new DateTime(2026, 12, 11, 8, 30, 0);

        // The procedure is named after the table and the type; each parameter that it takes carries Item's value.
        static void AssertCall(DbParamters dp, string table, DbParamtersEnum type, Dictionary<string, object> values)
        {
            // For table "WorkMorning" and Update this expects
            // "Proc_OAPublicWork_WorkMorning_Update", since concatenation inserts the enum
            // member's name.
            Assert.Equal("Proc_OAPublicWork_" + table + "_" + type, dp.CommandText);
            Assert.Equal(CommandType.StoredProcedure, dp.CommandType);
            // Only names listed in ProcParamters are checked, and a listed name missing from
            // values throws KeyNotFoundException.
            foreach (string name in dp.ProcParamters.Split(','))
            {
                // Assert.Single fails when no parameter, or more than one, has that name, so
                // duplicates are caught too.
                Assert.Equal(values[name], Assert.Single(dp, p => p.ParameterName == name).Value);
            }
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void WorkMorningCallCarriesItemValues(DbParamtersEnum type)
        {
            RDAOAPublicWorkWorkMorning rda = new RDAOAPublicWorkWorkMorning();
            rda.Item.InfoId = 7;
            rda.Item.CommID = 3;
            rda.Item.Title = "晨检";
            rda.Item.Content = "体温正常";
            rda.Item.RecordDate = Day;
            rda.Item.RecordUser = "u01";
            rda.Item.EditDate = Day.AddHours(1);
            rda.Item.EditUser = "u02";
            rda.Item.SQLEx = " and CommID=3";
            AssertCall(rda.SQLParamters(type), "WorkMorning", type, new Dictionary<string, object>
            {
                { "@InfoId", 7 }, { "@CommID", 3 }, { "@Title", "晨检" }, { "@Content", "体温正常" },
                { "@RecordDate", Day }, { "@RecordUser", "u01" }, { "@EditDate", Day.AddHours(1) },
                { "@EditUser", "u02" }, { "@SQLEx", " and CommID=3" }
            });
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void WorkMorningIdeaCallCarriesItemValues(DbParamtersEnum type)
        {
            RDAOAPublicWorkWorkMorningIdea rda = new RDAOAPublicWorkWorkMorningIdea();
            rda.Item.InfoId = 5;
            rda.Item.WorkMorning_InfoId = 7;
            rda.Item.MarkUser = "u03";
            rda.Item.MarkContent = "已阅";
            rda.Item.MarkDate = Day;
            rda.Item.SQLEx = " and WorkMorning_InfoId=7";
            AssertCall(rda.SQLParamters(type), "WorkMorningIdea", type, new Dictionary<string, object>
            {
                { "@InfoId", 5 }, { "@WorkMorning_InfoId", 7 }, { "@MarkUser", "u03" },
                { "@MarkContent", "已阅" }, { "@MarkDate", Day }, { "@SQLEx", " and WorkMorning_InfoId=7" }
            });
        }

        [Theory]
        [MemberData(nameof(Types))]
        public void WorkMorningNoticeUserCallCarriesItemValues(DbParamtersEnum type)
        {
            RDAOAPublicWorkWorkMorningNoticeUser rda = new RDAOAPublicWorkWorkMorningNoticeUser();
            rda.Item.InfoId = 9;
            rda.Item.MyUserCode = "u01";
            rda.Item.ToUserCode = "u04";
            rda.Item.SQLEx = " and ToUserCode='u04'";
            AssertCall(rda.SQLParamters(type), "WorkMorningNoticeUser", type, new Dictionary<string, object>
            {
                { "@InfoId", 9 }, { "@MyUserCode", "u01" }, { "@ToUserCode", "u04" }, { "@SQLEx", " and ToUserCode='u04'" }
            });
        }

        [Fact]
        public void FilterWithoutSQLExSendsEmptySQLEx()
        {
            // No Item field is set, so SQLEx is left unset here.
            DbParamters dp = new RDAOAPublicWorkWorkMorning().SQLParamters(DbParamtersEnum.Filter);
            Assert.Equal("", dp.Single(p => p.ParameterName == "@SQLEx").Value);
        }
    }
}
