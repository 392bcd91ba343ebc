/*
 * Checks the job API from the caller's side: which capability each job type needs, and how
 * capability checks become rejection updates. It also checks that poll responses and status
 * updates are read back by matching their concrete type, that result records compare by value, and
 * what a message wraps and reports as its version. Each test builds its own objects from the
 * shared MAC and card values.
 */
using Xunit;

namespace GarreMex.CardTerminal.API.Tests;

public class JobTests {
    private const string Mac = "00:1A:2B:3C:4D:5E";
    /// <summary>
    /// Read-only shared card; a test that needs a different card copies it with a with-expression
    /// instead of changing it.
    /// </summary>
    private static readonly CreditCardInfo Card = new("4242", "J. Doe", "Visa", "12/29");

    [Fact]
    public void PaymentJobNeedsProcessPayment() {
        IJob job = new PaymentJob(Guid.NewGuid(), Mac, 10m, "Coffee");
        Assert.Equal(TerminalCapability.ProcessPayment, job.GetNeededCapability());
    }

    [Fact]
    public void RefundJobNeedsProcessRefund() {
        IJob job = new RefundJob(Guid.NewGuid(), Mac, 10m, "Return");
        Assert.Equal(TerminalCapability.ProcessRefund, job.GetNeededCapability());
    }

    [Fact]
    public void TerminalLackingTheNeededCapabilityRejectsTheJob() {
        var terminal = new Terminal(Mac, [TerminalCapability.ProcessPayment]);
        IJob[] jobs = [new PaymentJob(Guid.NewGuid(), Mac, 10m, "Coffee"), new RefundJob(Guid.NewGuid(), Mac, 10m, "Return")];
        // The terminal offers only ProcessPayment, so just the refund job, jobs[1], passes this
        // filter and exactly one rejection is expected.
        var rejected = jobs.Where(job => !terminal.Capabilities.Contains(job.GetNeededCapability()))
            .Select(job => new JobRejectedStatusUpdate(job.Guid, Mac, RejectionReason.CapabilityUnsupported));
        Assert.Equal(jobs[1].Guid, Assert.Single(rejected).JobGuid);
    }

    [Fact]
    public void CallerReadsPollAnswersAndReportedResults() {
        IJob job = new PaymentJob(Guid.NewGuid(), Mac, 10m, "Coffee");
        JobResponse[] responses = [new JobResponseSuccess(job), new JobResponseFailure(JobPollingError.UnknownTerminal)];
        Assert.Same(job, Assert.IsType<JobResponseSuccess>(responses[0]).Job);
        Assert.Equal(JobPollingError.UnknownTerminal, Assert.IsType<JobResponseFailure>(responses[1]).Reason);

        IJobResult result = new PaymentResult(job.Guid, Mac, PaymentState.Successful, "R1", "T1", Card, "Approved");
        JobStatusUpdate update = new JobAcceptedStatusUpdate(job.Guid, Mac, result);
        Assert.Equal(result, Assert.IsType<JobAcceptedStatusUpdate>(update).JobResult);
        Assert.Equal(job.Guid, update.JobGuid);

        var refund = new RefundResult(job.Guid, Mac, PaymentState.Successful, "R1", "T1", Card, "Approved");
        // A refund holding an identical copy of the card equals the original, while a changed card
        // holder makes them differ.
        Assert.Equal(refund, refund with { CardInfo = Card with { } });
        Assert.NotEqual(refund, refund with { CardInfo = Card with { CardHolder = "A. N. Other" } });
    }

    [Fact]
    public void MessageKeepsItsPayloadAndReportsVersionTwo() {
        var job = new PaymentJob(Guid.NewGuid(), Mac, 10m, "Coffee");
        // Assigning to ACL.API.Message<PaymentJob> compiles, so this Message derives from the stub
        // base, and Data and the version of 2 are read through it.
        ACL.API.Message<PaymentJob> message = new Message<PaymentJob>(job);
        Assert.Same(job, message.Data);
        Assert.Equal(2, message.GetCurrentVersion());
    }
}
