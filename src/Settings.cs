/*
 * Signing options that FormSettings reads when it opens and overwrites on Save; only Language and
 * OutputFile start as empty strings, while the other strings start as null.
 */
namespace PDFSigner
{
  /// <summary>
  /// The values that FormSettings shows and writes back on Save.
  /// </summary>
  public class Settings
  {
    public string Language { get; set; } = "";
    public bool OnlyPDFA { get; set; }
    public bool VisibleSignature { get; set; }
    public bool SignatureUseSector { get; set; }
    public bool SignatureUseCoordinates { get; set; }
    public string SignatureSector { get; set; }
    public uint SignatureX { get; set; }
    public uint SignatureY { get; set; }
    public uint SignatureW { get; set; }
    public uint SignatureH { get; set; }
    /// <summary>
    /// Holds the output mode as a code: the tests expect "0" to replace the original, "1" to add a
    /// prefix and "2" to add a suffix.
    /// </summary>
    public string OutputFile { get; set; } = "";
    public string OutputFilePrefix { get; set; }
    public string OutputFileSuffix { get; set; }
    public bool TsaEnabled { get; set; }
    public string TsaUrl { get; set; }
    public string TsaUser { get; set; }
    public string TsaPassword { get; set; }
  }
}
