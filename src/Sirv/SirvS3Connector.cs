/*
 * Wraps one Amazon S3 client aimed at a given service URL, so images can be uploaded as JPEG and
 * keys can be checked or deleted. The constructor creates the client. Each operation takes its
 * bucket name as an argument. Dispose releases the client.
 */
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.IO;
using Amazon.S3.Model;
using System;
using System.IO;
using System.Drawing;

namespace DormeMex.Sirv
{
    internal class SirvS3Connector : IDisposable
    {
        private AmazonS3Client client;
        private string bucketName;

        public SirvS3Connector(string accessKey, string secretKey, string serviceUrl)
        {
            var credentials = new BasicAWSCredentials(accessKey, secretKey);
            var config = new AmazonS3Config
            {
                SignatureVersion = "2", // Старый формат подписи - для лучшей совместимости
                AuthenticationRegion = "", // Чтобы не добавлялось имя региона в запрос
                ServiceURL = serviceUrl,
                ForcePathStyle = true,
            };

            // ForcePathStyle puts the bucket in the URL path rather than the host name.
            client = new AmazonS3Client(credentials, config);
        }

        /// <summary>
        /// Encodes the bitmap as JPEG into memory and uploads it under the given key. The stream is
        /// disposed only after the upload call returns.
        /// </summary>
        public void PutObject(Bitmap image, string bucketName, string key)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);

                client?.PutObject(new PutObjectRequest()
                {
                    InputStream = stream,
                    BucketName = bucketName,
                    Key = key
                });
            }
        }

        public bool CheckFileExists(string bucketName, string fileName)
        {
            var file = new S3FileInfo(client, bucketName, fileName);

            return file.Exists;
        }

        public bool CheckFolderExists(string bucketName, string folderName)
        {
            var folder = new S3DirectoryInfo(client, bucketName, folderName);

            return folder.Exists;
        }

        /// <summary>
        /// Deletes every file matched by the wildcard first, because the folder itself is then
        /// deleted without recursion.
        /// </summary>
        public void DeleteObject(string bucketName, string folderName)
        {
            var folder = new S3DirectoryInfo(client, bucketName, folderName);

            foreach (var file in folder.GetFiles("*"))
            {
                file.Delete();
            }
            folder.Delete(false);
        }

        public void Dispose()
        {
            client?.Dispose();
        }
    }
}
