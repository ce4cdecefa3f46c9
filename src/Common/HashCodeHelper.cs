/*
 * Static, stateless helpers fold integers into one hash code with shifts and XOR, and turn a
 * string into an uppercase hexadecimal MD5 digest.
 */
using System.Text;
using System.Security.Cryptography;

namespace EvviVel.Common
{
  /// <summary>
  /// Хэшкод помошник
  /// http://stackoverflow.com/questions/1835976/what-is-a-sensible-prime-for-hashcode-calculation
  /// </summary>
  public static class HashCodeHelper
  {
    /// <summary>
    /// Метод: http://stackoverflow.com/questions/1646807/quick-and-simple-hash-code-combinations/1646913#1646913
    /// </summary>
    /// <param name="x">Объект</param>
    /// <param name="y">Объект</param>
    /// <returns>Результирующий хэш</returns>
    public static int Combine(int x, int y)
    {
      unchecked
      {
        // Argument order matters: Combine(1, 2) gives (2<<1)^1 = 5, but Combine(2, 1) gives
        // (1<<1)^2 = 0.
        return (y << 1) ^ x;
      }
    }

    /// <summary>
    /// Этот метод: http://stackoverflow.com/questions/1646807/quick-and-simple-hash-code-combinations/1646913#1646913
    /// </summary>
    /// <param name="args">Объекты</param>
    /// <returns>Результирующий хэш</returns>
    public static int Combine(params int[] args)
    {
      unchecked
      {
        ulong hash = 0u;
        for (int i = 0; i < args.Length; i++)
        {
          // Each value is sign-extended to 64 bits and shifted by its index, so {1, 1} gives 1 ^ 2
          // = 3. An empty array yields 0.
          hash ^= (ulong)args[i] << i;
        }
        // Only the low 32 bits survive the cast back to int.
        return (int)hash;
      }
    }

    public static string GetMD5(string src)
    {
      using (MD5 m = MD5.Create())
      {
        byte[] bytes = Encoding.UTF8.GetBytes(src);
        byte[] hash = m.ComputeHash(bytes);
        StringBuilder sb = new StringBuilder();
        foreach (byte b in hash)
          sb.Append(b.ToString("X2"));
        // Sixteen digest bytes at two hex digits each give a 32-character string.
        return sb.ToString();
      }
    }
  }
}
