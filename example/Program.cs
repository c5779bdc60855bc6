/*
 * Sets every field of one morning-check record's Item. Then, for each DbParamtersEnum value in
 * declared order (Insert, Update, Delete, Filter), it prints what SQLParamters returns: the
 * procedure name, command type and parameter list, then each parameter's name and value.
 */
using System;
using System.Data.SqlClient;
using KernelDev.DataAccess;
using RuleDataAchieve.OAPublicWork;

RDAOAPublicWorkWorkMorning rda = new RDAOAPublicWorkWorkMorning();
rda.Item.InfoId = 1;
rda.Item.CommID = 10;
rda.Item.Title = "12月11日晨检";
rda.Item.Content = "全体人员体温正常";
rda.Item.RecordDate = new DateTime(2026, 12, 11, 8, 0, 0);
rda.Item.RecordUser = "zhangsan";
rda.Item.EditDate = new DateTime(2026, 12, 11, 9, 0, 0);
rda.Item.EditUser = "lisi";
rda.Item.SQLEx = " and CommID=10";

foreach (DbParamtersEnum type in Enum.GetValues<DbParamtersEnum>())
{
    DbParamters dp = rda.SQLParamters(type);
    Console.WriteLine($"{type}: {dp.CommandText} ({dp.CommandType}) {dp.ProcParamters}");
    foreach (SqlParameter p in dp)
    {
        Console.WriteLine($"    {p.ParameterName}={p.Value}");
    }
}
