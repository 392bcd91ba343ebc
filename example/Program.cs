/*
 * Runs a small demo in which one terminal, able only to process payments, answers a payment job
 * and a refund job, printing each as a message with its version. It then polls for work with its
 * own MAC address and with an unknown one.
 */
using GarreMex.CardTerminal.API;

var terminal = new Terminal("00:1A:2B:3C:4D:5E", [TerminalCapability.ProcessPayment]);
Console.WriteLine($"{terminal.MacAddress} can {string.Join(", ", terminal.Capabilities)}");

IJob[] jobs = [
    new PaymentJob(Guid.NewGuid(), terminal.MacAddress, 12.50m, "Coffee"),
    new RefundJob(Guid.NewGuid(), terminal.MacAddress, 4.00m, "Returned cup"),
];
foreach (var job in jobs) {
    var message = new Message<IJob>(job);
    Console.WriteLine($"{message} (version {message.GetCurrentVersion()})");
    Console.WriteLine(Answer(job));
}

Console.WriteLine(Poll(terminal.MacAddress));
Console.WriteLine(Poll("FF:FF:FF:FF:FF:FF"));

JobStatusUpdate Answer(IJob job) {
    // A refund needs ProcessRefund, so with only ProcessPayment listed the refund job is rejected
    // as CapabilityUnsupported, while the payment gets the fixed approved result.
    if (!terminal.Capabilities.Contains(job.GetNeededCapability())) {
        return new JobRejectedStatusUpdate(job.Guid, terminal.MacAddress, RejectionReason.CapabilityUnsupported);
    }
    var card = new CreditCardInfo("4242", "J. Doe", "Visa", "12/29");
    var result = new PaymentResult(job.Guid, terminal.MacAddress, PaymentState.Successful, "REF-001", "TX-001", card, "Approved");
    return new JobAcceptedStatusUpdate(job.Guid, terminal.MacAddress, result);
}

JobResponse Poll(string macAddress) {
    if (macAddress != terminal.MacAddress) {
        return new JobResponseFailure(JobPollingError.UnknownTerminal);
    }
    return new JobResponseSuccess(jobs[0]);
}
