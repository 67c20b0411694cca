/*
 * Carries AWS storage credentials, including a session token and a duration in seconds. It also
 * holds a region, a bucket, an upload key prefix and a server file path.
 */
namespace FenraLor.API.ResponseDTOs
{
    public class CYRAREXFileStorageServerCredential
    {
        public string AwsRegion { get; set; }

        public string AwsBucketName { get; set; }

        public string AwsAccessKeyId { get; set; }

        public string AwsSecretAccessKey { get; set; }

        public string AwsSessionToken { get; set; }

        public string UploadKeyPrefix { get; set; }

        public int DurationSeconds { get; set; }

        public string ServerFilePath { get; set; }
    }
}
