# Tests over HTTP the site that start.sh started, with rows loaded here.
import html, http.client, re, subprocess, sys, urllib.parse

results = []


def mysql(*args, **stdin):
    subprocess.run(["mysql", "dpgateway", *args], check=True, **stdin)


def request(query="?BankId=B1&BatchId=T1", form=None):
    conn = http.client.HTTPConnection("127.0.0.1", 8080)
    conn.request("POST" if form else "GET", "/DPRespSummary.aspx" + query, form and urllib.parse.urlencode(form),
                 {"Content-Type": "application/x-www-form-urlencoded"})
    answer = conn.getresponse()
    return answer.status, answer.getheader("Location"), answer.read().decode()


def cells(page):
    return re.findall(r"<td>(C\d+)</td>", page)


def check(name, ok):
    results.append(ok)
    print(("ok: " if ok else "FAILED: ") + name)


rows = ["G1','B1','T1','C%02d" % n for n in range(1, 13)] + ["G2','B1','T1','C90", "G1','B2','T1','C91",
                                                             "G1','B1','T2','C92", "G1','O''B\\\\1','T1','C93"]
mysql("-e", "DELETE FROM DPBankResponse; INSERT INTO DPBankResponse VALUES ('%s','')" % "',''),('".join(rows))

status, _, page = request()
check("summary", status == 200 and 'value="T1"' in page and cells(page) == ["C%02d" % n for n in range(1, 11)])
check("a bank id with ' and \\", cells(request("?BankId=O'B%5C1&BatchId=T1")[2]) == ["C93"])
check("a bank id with & shows encoded", '"lblBankId">A&amp;B<' in request("?BankId=A%26B")[2])
form = {name: html.unescape(value) for name, value in re.findall(r'name="(\w+)" id="\w+"[^>]*value="([^"]*)"', page)}
paged = request(form=dict(form, __EVENTTARGET="gvHoldingViewStatus", __EVENTARGUMENT="Page$2"))[2]
check("page 2", cells(paged) == ["C11", "C12"])
check("Back", request(form=dict(form, btnBack="Back"))[:2] == (302, "/DPHoldingView.aspx"))
status, _, page = request("")
check("no BankId or BatchId", status == 200 and cells(page) == [])

mysql("-e", "DROP PROCEDURE stp_DPGetResponseSummary")
log = open("site.log")
log.seek(0, 2)
answer = request()[:2]
mysql(stdin=open("db/schema.sql"))
check("a failed call", answer == (302, "/Error.aspx") and "GetResponseSummary" in log.read())

print("%d passed, %d failed" % (results.count(True), results.count(False)))
sys.exit(not all(results))
