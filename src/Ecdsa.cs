/*
 * Checks an ECDSA signature on the P-256 curve. Verify hashes the data with SHA-256, reads r and s
 * from the 64-byte signature, and sums two scalar multiples built by Mul from Add in affine
 * coordinates. Inverses use Fermat exponentiation because both moduli are prime.
 */
using System.Numerics;
using System.Security.Cryptography;

namespace QuadaNex
{
    // ECDSA P-256 verification using System.Numerics.BigInteger
    internal static class Ecdsa
    {
        static readonly BigInteger P = Hex("FFFFFFFF00000001000000000000000000000000FFFFFFFFFFFFFFFFFFFFFFFF"),
                                   N = Hex("FFFFFFFF00000000FFFFFFFFFFFFFFFFBCE6FAADA7179E84F3B9CAC2FC632551"),
                                   A = P - 3,
                                   Gx = Hex("6B17D1F2E12C4247F8BCE6E563A440F277037D812DEB33A0F4A13945D898C296"),
                                   Gy = Hex("4FE342E2FE1A7F9B8EE7EB4A7C0F9E162BCE33576B315ECECBB6406837BF51F5");

        static BigInteger Hex(string h) { return BigInteger.Parse("0" + h, System.Globalization.NumberStyles.HexNumber); }
        /// <summary>
        /// Reads n big-endian bytes as a non-negative integer; the extra zero top byte keeps the
        /// little-endian BigInteger from turning negative.
        /// </summary>
        static BigInteger U(byte[] b, int o, int n) { var a = new byte[n + 1]; for (int i = 0; i < n; i++) a[i] = b[o + n - 1 - i]; return new BigInteger(a); }
        static BigInteger Mod(BigInteger a, BigInteger m) { a %= m; return a.Sign < 0 ? a + m : a; }
        /// <summary>
        /// Computes a^(m-2) mod m, which is the inverse only for prime m; zero maps to zero.
        /// </summary>
        static BigInteger Inv(BigInteger a, BigInteger m) { return BigInteger.ModPow(Mod(a, m), m - 2, m); }

        struct Pt { public BigInteger X, Y; public bool Inf; }

        static Pt Add(Pt p, Pt q)
        {
            if (p.Inf) return q; if (q.Inf) return p;
            BigInteger l;
            // Equal x with y summing to zero gives infinity; otherwise equal points are doubled
            // using the tangent slope.
            if (p.X == q.X) { if (Mod(p.Y + q.Y, P).IsZero) return new Pt { Inf = true }; l = Mod(3 * p.X * p.X + A, P) * Inv(2 * p.Y, P) % P; }
            else l = Mod(q.Y - p.Y, P) * Inv(q.X - p.X, P) % P;
            var x = Mod(l * l - p.X - q.X, P);
            return new Pt { X = x, Y = Mod(l * (p.X - x) - p.Y, P) };
        }

        static Pt Mul(Pt p, BigInteger k)
        {
            var r = new Pt { Inf = true };
            // Double-and-add from the lowest bit of k; a k of zero returns infinity.
            for (; k > 0; k >>= 1) { if (!k.IsEven) r = Add(r, p); p = Add(p, p); }
            return r;
        }

        public static bool Verify(byte[] data, byte[] sig, byte[] x, byte[] y)
        {
            if (sig.Length != 64) return false;
            var r = U(sig, 0, 32); var s = U(sig, 32, 32);
            // Keeping s in 1..N-1 ensures it has an inverse mod N.
            if (r <= 0 || r >= N || s <= 0 || s >= N) return false;
            byte[] h; using (var sha = SHA256.Create()) h = sha.ComputeHash(data);
            var z = U(h, 0, 32);
            var w = Inv(s, N);
            var p1 = Mul(new Pt { X = Gx, Y = Gy }, Mod(z * w, N));
            var p2 = Mul(new Pt { X = U(x, 0, 32), Y = U(y, 0, 32) }, Mod(r * w, N));
            var pt = Add(p1, p2);
            // Accepts only when the sum's x, reduced mod N, equals r.
            return !pt.Inf && Mod(pt.X, N) == r;
        }
    }
}
