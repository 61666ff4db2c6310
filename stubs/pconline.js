// Stand-in for the whois.pconline.com.cn IP lookup page, which can't be reached here: an HTTP proxy
// on 127.0.0.1 that answers GET http://whois.pconline.com.cn/?ip=IP with the place ip2region finds.
// Start: npm ci --prefix stubs, then node stubs/pconline.js PORT, and set http_proxy=http://127.0.0.1:PORT
const http = require('http');
const IP2Region = require('ip2region').default;
const query = new IP2Region();

http.createServer((req, res) => {
  const found = query.search(new URL(req.url, 'http://localhost').searchParams.get('ip') || '');
  const place = found && ((found.province + found.city) || found.country) + ' ' + found.isp;
  res.writeHead(200, { 'Content-Type': 'text/html; charset=utf-8' });
  res.end('<html><body>' + (found ? '<p>位置：' + place + '\r\n</p>' : '') + '</body></html>');
}).listen(process.argv[2], '127.0.0.1');
