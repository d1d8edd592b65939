using System;
using System.IO;
using BelnoRen.Core;
using BelnoRen.Core.Crypto;
using BelnoRen.OAuth.Autonomous;
using BelnoRen.OAuth.Interfaces;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using PelvaVio.Shared.OAuth.Lib.Autonomus;
using Xunit;

namespace Backend.Tests
{
    public class CoreTests
    {
        static AsymmetricCipherKeyPair NewKey()
        {
            var gen = new RsaKeyPairGenerator();
            gen.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            return gen.GenerateKeyPair();
        }

        static string Pem(object obj)
        {
            var text = new StringWriter();
            new PemWriter(text).WriteObject(obj);
            return text.ToString();
        }

        [Fact]
        public void SelfTokenSignedWithPemKeyValidatesOnlyWithItsPublicKey()
        {
            var a = NewKey();
            var b = NewKey();
            var pairA = RSAPrivateKey2.KeyPairFromPem(Pem(a));                               // PKCS#1
            var pairB = RSAPrivateKey2.KeyPairFromPem(Pem(new Pkcs8Generator(b.Private)));  // PKCS#8
            Assert.Contains("BEGIN RSA PRIVATE KEY", Pem(a));

            var token = new SelfTokenEncoder("sample-service-client", "nonce-1").Generate(pairA.Private);
            var decoder = new SelfTokenDecoder(token);
            Assert.Equal("sample-service-client", decoder.ClientId);
            Assert.Equal("nonce-1", decoder.Nonce);
            Assert.True(decoder.Validate(pairA.Public));
            Assert.True(decoder.Validate(RSAPublicKey.FromPem(Pem(a.Public))));
            Assert.False(decoder.Validate(pairB.Public));
            Assert.True(new SelfTokenDecoder(new SelfTokenEncoder("c", "n").Generate(pairB.Private)).Validate(pairB.Public));

            Assert.ThrowsAny<Exception>(() => RSAPrivateKey2.KeyPairFromPem("PUT PEM HERE"));
            Assert.ThrowsAny<Exception>(() => RSAPrivateKey2.KeyPairFromPem(Pem(a.Public)));
        }

        [Fact]
        public void ClientAndDelegationTokensRoundTripAndExpire()
        {
            using (var aes = new AESCrypto(7, new AESCryptoKey()))
            {
                var client = new ClientTokenDecoder(new ClientTokenEncoder("client-1", 60).Generate(aes));
                Assert.Equal(7, client.Key);
                client.Decrypt(aes);
                Assert.Equal("client-1", client.ClientId);

                var delegation = new DelegationTokenDecoder(new DelegationTokenEncoder("client-1", "user-9", 60).Generate(aes));
                delegation.Decrypt(aes);
                Assert.Equal("client-1", delegation.ClientId);
                Assert.Equal("user-9", delegation.UserId);

                Assert.Throws<InvalidOperationException>(() => new ClientTokenDecoder(new ClientTokenEncoder("client-1", -60).Generate(aes)).Decrypt(aes));
                Assert.Throws<InvalidOperationException>(() => new DelegationTokenDecoder(new DelegationTokenEncoder("client-1", "user-9", -60).Generate(aes)).Decrypt(aes));
                Assert.Throws<ArgumentException>(() => new DelegationTokenDecoder(new ClientTokenEncoder("client-1", 60).Generate(aes)));
            }
        }

        [Fact]
        public void CreateFromHResultMakesTheClassOfTheCode()
        {
            var denied = SVException.CreateFromHResult(ErrorCodes.AccessDenied, "no");
            Assert.IsType<SV_AccessDenied>(denied);
            Assert.Equal(ErrorCodes.AccessDenied, denied.ErrorCode);
            Assert.Equal("no", denied.Message);
            Assert.IsType<SV_GeneralFailure>(SVException.CreateFromHResult(ErrorCodes.GeneralFailure, "x"));
            Assert.IsType<SV_ObjectNotFound>(SVException.CreateFromHResult(ErrorCodes.ObjectNotFound, "x"));

            var other = SVException.CreateFromHResult(-1, "odd");
            Assert.Equal(typeof(SVException), other.GetType());
            Assert.Equal(-1, other.ErrorCode);
        }

        [Fact]
        public void AbsolutePathFromBackslashPath()
        {
            var path = new AbsolutePath("/nodes/pth/" + @"Acme\Clients\Client A").Append("Tax");
            Assert.Equal("/nodes/pth/Acme/Clients/Client A/Tax", path.ToString());
            Assert.Equal(6, path.Count);
            Assert.Equal("Client A", path[4]);
            Assert.Equal("Tax", path.Last);
            Assert.Equal("Acme/Clients", path.Subpath(2, 2).ToString());
            Assert.Equal("/nodes/pth/Acme/Clients", new AbsolutePath("/nodes/pth").Append(path.Subpath(2, 2)).ToString());
        }
    }
}
