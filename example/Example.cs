/*
 * Encrypts args[0] with key args[1], prints the ciphertext, then prints its decryption to show the
 * round trip.
 */
#:project ../src/Security.Encryption.csproj
using Security.Encryption;

var encryption = new StringEncryption();
string encrypted = encryption.Encrypt(args[0], args[1]);
Console.WriteLine(encrypted);
Console.WriteLine(encryption.Decrypt(encrypted, args[1]));
