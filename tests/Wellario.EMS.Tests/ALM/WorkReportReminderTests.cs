using Wellario.EMS.ClientsControls.ALM;
using Wellario.EMS.Models.PIM;
using Xunit;

namespace Wellario.EMS.Tests.ALM
{
    /// <summary>工作汇报提醒: a report its receiver has replied to leaves the reminder.</summary>
    public partial class ALMTests
    {
        [Fact]
        public void AReportRepliedToLeavesTheWorkReportReminder()
        {
            Save(new WorkReport { Title = "alm-w2", RecieveUserCode = "admin", ReplyDateTime = "2026-01-01 10:00:00" });
            Assert.DoesNotContain("alm-w2", Alarms(new FormAlarmer4WorkReports(), "Title"));
        }
    }
}
