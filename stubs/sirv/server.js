// Stand-in for the Sirv service, so that DormeMex can connect and upload on this machine. Its
// REST part answers from the one account in account.json; its S3 storage is served by the s3rver
// package, with a bucket named after the account's alias. Both listen on 127.0.0.1 only.
// Ports: SIRV_API_PORT (4440) and SIRV_S3_PORT (4441); storage folder: SIRV_STORAGE (./storage).
'use strict';
const crypto = require('crypto');
const fs = require('fs');
const http = require('http');
const path = require('path');
const S3rver = require('s3rver');
const { DUMMY_ACCOUNT } = require('s3rver/lib/models/account');

const account = JSON.parse(fs.readFileSync(path.join(__dirname, 'account.json'), 'utf8'));
const apiPort = Number(process.env.SIRV_API_PORT || 4440);
const s3Port = Number(process.env.SIRV_S3_PORT || 4441);
const storage = process.env.SIRV_STORAGE || path.join(__dirname, 'storage');
const tokens = new Set();

const routes = {
  '/v2/account/users': () => [{ userId: account.userId, role: 'owner' }],
  '/v2/user': (query) => query.get('userId') === account.userId
    ? { firstName: account.firstName, lastName: account.lastName, email: account.email, s3Secret: account.s3Secret }
    : undefined,
  '/v2/billing/plan': () => ({ name: account.planName, storage: account.storage }),
  '/v2/account': () => ({ alias: account.alias }),
};

function send(response, status, body) {
  response.writeHead(status, { 'Content-Type': 'application/json' });
  response.end(JSON.stringify(body));
}

function createToken(request, response) {
  let body = '';
  request.on('data', (chunk) => { body += chunk; });
  request.on('end', () => {
    let credentials = {};
    try {
      credentials = JSON.parse(body);
    } catch (error) {
      // An unreadable body holds no credentials.
    }
    if (credentials.clientId !== account.clientId || credentials.clientSecret !== account.clientSecret) {
      send(response, 401, { statusCode: 401, error: 'Unauthorized', message: 'Wrong client ID or secret' });
      return;
    }
    const token = crypto.randomBytes(24).toString('hex');
    tokens.add(token);
    send(response, 200, { token, expiresIn: 1200, scope: [] });
  });
}

http.createServer((request, response) => {
  const url = new URL(request.url, 'http://127.0.0.1');
  if (request.method === 'POST' && url.pathname === '/v2/token') {
    createToken(request, response);
    return;
  }
  const route = request.method === 'GET' && routes[url.pathname];
  if (!route) {
    send(response, 404, { statusCode: 404, error: 'Not Found' });
    return;
  }
  const token = (request.headers.authorization || '').replace(/^Bearer /, '');
  if (!tokens.has(token)) {
    send(response, 401, { statusCode: 401, error: 'Unauthorized', message: 'Missing or unknown token' });
    return;
  }
  const result = route(url.searchParams);
  send(response, result === undefined ? 404 : 200, result === undefined ? { statusCode: 404, error: 'Not Found' } : result);
}).listen(apiPort, '127.0.0.1', () => console.log(`Sirv REST stand-in on http://127.0.0.1:${apiPort}/v2`));

DUMMY_ACCOUNT.createKeyPair(account.email, account.s3Secret);
new S3rver({
  address: '127.0.0.1',
  port: s3Port,
  directory: storage,
  silent: true,
  // s3rver 3.7.1 rejects the signature version 2 that DormeMex's S3 client sends; the access key
  // is still checked.
  allowMismatchedSignatures: true,
  configureBuckets: [{ name: account.alias }],
}).run().then(() => console.log(`Sirv S3 stand-in on http://127.0.0.1:${s3Port}, bucket ${account.alias}`));
