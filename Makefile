.PHONY: site test run

site:
	mkdir -p site/bin
	cp src/*.aspx src/*.master src/web.config stubs/*.aspx site/
	mcs -t:library -r:System.Web -r:System.Data -out:site/bin/site.dll src/*.cs

test: site
	sh tests/run

run: site
	fastcgi-mono-server4 /applications=/:site /socket=tcp:127.0.0.1:9000 & nginx -p site -c ../nginx.conf -e stderr
