/// <summary>
/// Two enums with explicit integer values: Hizala starts at 1 and GModu at 0.
/// </summary>
public enum Hizala {Sola = 1, Sağa = 2, Ortaya = 3, Justify = 4};
public enum GModu {Yüzde = 0, Metin = 1  };
