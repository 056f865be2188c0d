/*
 * Runs record jobs for company and finance child records and checks how enum values are written
 * and read. Each RecordJob call gets a field name (the one its count and list conditions name, or
 * null) followed by create, get, count, list, replace, patch and delete calls, with the same
 * leading argument fixed in every lambda. The enum tests compare the stored JSON strings with the
 * enum members and read them back.
 */
using Newtonsoft.Json;
using WelvoTo.VelriRen.Client.Common.Model;
using WelvoTo.VelriRen.Client.Company.Api;
using WelvoTo.VelriRen.Client.Company.Model;
using WelvoTo.VelriRen.Client.Finance.Api;
using WelvoTo.VelriRen.Client.Finance.Model;
using Xunit;

namespace Tests
{
    public class CompanyFinanceApiTests : StandInTest
    {
        [Fact]
        public void CompanyTypeQuestionGoesThroughItsRecordJob()
        {
            var questions = new ConfigurationTypeQuestionsApi(Client);
            var address = questions.CreateQuestion(4, new ConfigurationTypeQuestion { Question = "Address?",
                FieldType = ConfigurationTypeQuestion.FieldTypeEnum.IPAddress, EntryType = ConfigurationTypeQuestion.EntryTypeEnum.EntryField });
            var stored = Ok(address, 201);
            Assert.Equal("ip_address", (string)stored["fieldType"]);
            Assert.Equal("entry_field", (string)stored["entryType"]);
            // The same JSON read into ConfigurationTypeQuestion and into ConfigurationQuestion
            // must give IPAddress back, so both types share the "ip_address" mapping.
            Assert.Equal(ConfigurationTypeQuestion.EntryTypeEnum.EntryField, JsonConvert.DeserializeObject<ConfigurationTypeQuestion>(address.Content).EntryType);
            Assert.Equal(ConfigurationQuestion.FieldTypeEnum.IPAddress, JsonConvert.DeserializeObject<ConfigurationQuestion>(address.Content).FieldType);
            // The conditions quote "Serial number?" because the value holds a space; the same
            // first argument 4 goes to every call.
            RecordJob("question",
                () => questions.CreateQuestion(4, new ConfigurationTypeQuestion { Question = "Serial number?" }),
                id => questions.GetQuestionById(4, id),
                () => questions.GetQuestionsCount(4, "question = \"Serial number?\""),
                () => questions.GetQuestions(4, "question = \"Serial number?\"", page: 1, pageSize: 5),
                id => questions.ReplaceQuestionById(4, id, new ConfigurationTypeQuestion { Question = "replaced" }),
                (id, operations) => questions.UpdateQuestionById(4, id, operations),
                id => questions.DeleteQuestionById(4, id));
        }

        [Fact]
        public void FinanceTaxCodeXRefGoesThroughItsRecordJob()
        {
            var refs = new TaxCodeXRefsApi(Client);
            RecordJob("description",
                () => refs.CreateRef(6, new TaxCodeXRef { Description = "State tax" }),
                id => refs.GetRefById(6, id),
                () => refs.GetRefsCount(6, "description = \"State tax\""),
                () => refs.GetRefs(6, "description = \"State tax\"", page: 1, pageSize: 5),
                id => refs.ReplaceRefById(6, id, new TaxCodeXRef { Description = "replaced" }),
                (id, operations) => refs.UpdateRefById(6, id, operations),
                id => refs.DeleteRefById(6, id));
        }

        [Fact]
        public void AgreementLinksAConfigurationByReference()
        {
            var agreements = new AgreementsApi(Client);
            // No replace or patch calls are given, so the agreement configuration is handled only
            // through create, get, count, list and delete, and it goes in as a reference with Id
            // 12 and a Name.
            RecordJob(null,
                () => agreements.CreateConfiguration(8, new ConfigurationReference { Id = 12, Name = "Router" }),
                id => agreements.GetConfigurationById(8, id),
                () => agreements.GetConfigurationsCount(8),
                () => agreements.GetConfigurations(8, 1, 5),
                null, null,
                id => agreements.DeleteConfigurationById(8, id));
        }

        [Fact]
        public void AgreementEnumsTravelAsTheirDocumentedValues()
        {
            // The wire values differ from the member names, with spaces in "Contract 2 Weeks" and
            // underscores in "Do_Not_Bill", so writing member names would fail these checks.
            var type = Ok(new AgreementTypesApi(Client).CreateType(new AgreementType {
                ApplicationCycle = AgreementType.ApplicationCycleEnum.Contract2Weeks,
                BillTime = AgreementType.BillTimeEnum.DoNotBill }), 201);
            Assert.Equal("Contract 2 Weeks", (string)type["applicationCycle"]);
            Assert.Equal("Do_Not_Bill", (string)type["billTime"]);
            var workType = new AgreementWorkTypesApi(Client).CreateWorktype(8, new AgreementWorkType { BillTime = AgreementWorkType.BillTimeEnum.NoCharge });
            Assert.Equal("No_Charge", (string)Ok(workType, 201)["billTime"]);
            // Reading the stored JSON back must turn "No_Charge" into NoCharge again.
            Assert.Equal(AgreementWorkType.BillTimeEnum.NoCharge, JsonConvert.DeserializeObject<AgreementWorkType>(workType.Content).BillTime);
        }
    }
}
