<root>
<adstartday>0</adstartday><banneradsdisable>1</banneradsdisable>
<fulladsstartday>0</fulladsstartday><fulladsdisable>1</fulladsdisable><fulladsstart>1</fulladsstart><fulladsend>1</fulladsend>
<intadsstartday>0</intadsstartday><intdisable>1</intdisable><inttimeout>5</inttimeout><recttimeout>5</recttimeout>
<waittimerdaystart>0</waittimerdaystart><waittimernewstatus>1</waittimernewstatus><waittimerdaycount>3</waittimerdaycount>
<waittimer>10:1,5:2</waittimer><multiwaitimeradtime>3</multiwaitimeradtime><rectwaitimeradtime>2</rectwaitimeradtime><fullwaitimeradtime>0</fullwaitimeradtime>
<broadcaststartday>0</broadcaststartday><broadcastdata>1@2@1</broadcastdata>
<buyappprompt>1</buyappprompt><buyappstartday>0</buyappstartday><buyappenable>1</buyappenable><buyapptext>Buy the full game and play without ads.</buyapptext><buyappurl>http://maps1.engine-service.example/store/buy</buyappurl>
<reviewprompt>2</reviewprompt><reviewstartday>0</reviewstartday><reviewenable>1</reviewenable><reviewtext>Enjoying the game? Tell us what you think.</reviewtext><reviewurl>http://maps1.engine-service.example/store/review</reviewurl>
<downloadappprompt>3</downloadappprompt><moreappstartday>0</moreappstartday><moreappenable>1</moreappenable><moreapptext>More games from the same studio.</moreapptext><moreappurl>http://maps1.engine-service.example/store/more</moreappurl>
<removeapptext>Remove the ads.</removeapptext><removeappurl>http://maps1.engine-service.example/store/remove</removeappurl>
<versiontext>A new version is out.</versiontext><versionurl>http://maps1.engine-service.example/store/update</versionurl><versiontimercheck>3</versiontimercheck><versionupdate>1.27</versionupdate><versionforceupdatetype>1</versionforceupdatetype>
<giftboxstartday>0</giftboxstartday><giftboxstatus>1</giftboxstatus><GiftBoxUID>7</GiftBoxUID>
<analytics>2</analytics>
<tilesstartday>0</tilesstartday><tilesstatus>1</tilesstatus><TileAdsBoxUID>box-1</TileAdsBoxUID>
<sdkandnavigation>[[[["77","2","header"],["77","1","header"]]],[[["77","1","footer"]]],["3,4","2","2","10","1","1",[["77","1","full"]]],["3,4","2","2","10","1","1",[["77","1","rect"]]],["2,3"],["2,4"]]</sdkandnavigation>
</root>
