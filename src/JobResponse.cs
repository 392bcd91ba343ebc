/*
 * Result of polling for a job: a success holding the job, or a failure holding its polling error.
 */
namespace GarreMex.CardTerminal.API;

public abstract record JobResponse;
public record JobResponseSuccess(IJob Job) : JobResponse;
public record JobResponseFailure(JobPollingError Reason) : JobResponse;
