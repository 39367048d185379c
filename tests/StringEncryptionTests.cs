/*
 * Checks StringEncryption against one fixed ciphertext: encryption must be deterministic,
 * decryption must restore the text, and a wrong key or non-Base64 input must throw.
 */
using System;
using System.Security.Cryptography;
using Security.Encryption;
using Xunit;

public class StringEncryptionTests
{
    /// <summary>
    /// Expected Encrypt output for "hello world" under key "secret", shared by the round-trip and
    /// failure tests.
    /// </summary>
    const string Encrypted = "Dz59uFclSL+aQ0OYoLWDIg==";
    readonly StringEncryption encryption = new StringEncryption();

    [Fact]
    public void Encrypt() => Assert.Equal(Encrypted, encryption.Encrypt("hello world", "secret"));

    [Fact]
    public void Decrypt() => Assert.Equal("hello world", encryption.Decrypt(Encrypted, "secret"));

    [Fact]
    public void DecryptThrowsOnWrongKeyOrNonBase64()
    {
        Assert.ThrowsAny<CryptographicException>(() => encryption.Decrypt(Encrypted, "other"));
        Assert.Throws<FormatException>(() => encryption.Decrypt("not base64!", "secret"));
    }
}
