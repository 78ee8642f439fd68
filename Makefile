site/bin/site.dll: src/*.cs src/*.aspx stubs/*.aspx
	mkdir -p site/bin
	mcs -t:library -r:System.Web -r:System.Data -out:$@ src/*.cs
	cp src/*.aspx stubs/*.aspx site/

run: site/bin/site.dll
	cd site && fastcgi-mono-server4 /applications=/:. /socket=tcp:127.0.0.1:9000 & nginx -p $(CURDIR)/site/ -c $(CURDIR)/nginx.conf -e stderr

test: site/bin/site.dll
	bash tests/http.sh

.PHONY: run test
