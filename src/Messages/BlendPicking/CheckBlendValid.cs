/*
 * Pairs a request that names one blend with a response. The response has no constructor and gives
 * pallet and loose-bag counts, a validity value, and a success flag with a message.
 */
namespace Pilot.Shared.Messages.BlendPicking
{
  public class CheckBlendValidRequest
  {
    public CheckBlendValidRequest(string blendNumber)
    {
      BlendNumber = blendNumber;
    }

    public string BlendNumber { get; set; }
  }

  public class CheckBlendValidResponse
  {
    /// <summary>
    /// Pallets are counted as a whole number, while loose bags are a decimal.
    /// </summary>
    public int PalletsCount{ get; set; }
    public decimal LooseBagsCount { get; set; }
    public Validity Validity { get; set; }
    public bool Success { get; set; }
    public string Message { get; set; }
  }
}
