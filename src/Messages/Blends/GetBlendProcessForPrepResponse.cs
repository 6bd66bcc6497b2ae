/*
 * Requests a blend process by id and returns either the process or an error code. Success reflects
 * which constructor built the response.
 */
using Pilot.Shared.Models.Blends;
using Newtonsoft.Json;

namespace Pilot.Shared.Messages.Blends
{
  public class GetBlendProcessForPrepRequest
  {
    public GetBlendProcessForPrepRequest(string processId)
    {
      ProcessId = processId;
    }

    public string ProcessId { get; set; }
  }

  public class GetBlendProcessForPrepResponse
  {
    /// <summary>
    /// Error keeps its default, None, when the process is found.
    /// </summary>
    public GetBlendProcessForPrepResponse(BlendProcess process)
    {
      Process = process;
      Success = true;
    }

    /// <summary>
    /// Process stays null here, so check Success or Error before using it.
    /// </summary>
    public GetBlendProcessForPrepResponse(GetBlendProcessError error)
    {
      Error = error;
      Success = false;
    }

    [JsonConstructor]
    public GetBlendProcessForPrepResponse(BlendProcess process, bool success, GetBlendProcessError error)
    {
      Process = process;
      Success = success;
      Error = error;
    }

    public BlendProcess Process { get; set; }
    public bool Success { get; set; }
    public GetBlendProcessError Error { get; set; }
  }

  public enum GetBlendProcessError
  {
    None,
    NotFound
  }
}
